/*
 * Lets scripts set a label's text on its sibling TextMesh component.
 */
using UnityEngine;

public class TextExtender : MonoBehaviour
{
    public void Set(string text)
    {
        GetComponent<TextMesh>().text = text;
    }
}
