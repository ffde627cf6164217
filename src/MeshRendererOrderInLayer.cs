/*
 * Draws this object's renderer on the UI sorting layer, order 1.
 */
using UnityEngine;

public class MeshRendererOrderInLayer : MonoBehaviour {

    void Start () {
        this.GetComponent<Renderer>().sortingLayerName = "UI";
        this.GetComponent<Renderer>().sortingOrder = 1;
    }
}
