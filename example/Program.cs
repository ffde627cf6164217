/*
 * Imitates engine startup: Load sets the tutorial number, builds a level holding LevelsMenuTexts,
 * fills each of its public fields with a new label object, and starts the labels before the level;
 * Main prints each label's text and sorting.
 */
using System;
using System.Reflection;
using UnityEngine;

// Does the engine's part: builds a level's objects, starts their scripts and prints the labels.
public static class Program
{
    public static LevelsMenuTexts Load(int isTutorial)
    {
        GeneralSettings.isTutorial = isTutorial;
        var level = new GameObject();
        var texts = level.AddComponent<LevelsMenuTexts>();
        foreach (FieldInfo field in typeof(LevelsMenuTexts).GetFields())
        {
            var label = new GameObject();
            label.AddComponent<TextMesh>();
            label.AddComponent<Renderer>();
            label.AddComponent<MeshRendererOrderInLayer>();
            // Every public field of LevelsMenuTexts must accept a TextExtender, or SetValue
            // throws.
            field.SetValue(texts, label.AddComponent<TextExtender>());
            label.SendMessage("Start");
        }
        // The level starts last, after every label has run its own Start.
        level.SendMessage("Start");
        return texts;
    }

    static void Main(string[] args)
    {
        // No argument means tutorial 0; a non-numeric one makes int.Parse throw.
        var texts = Load(args.Length > 0 ? int.Parse(args[0]) : 0);
        foreach (FieldInfo field in typeof(LevelsMenuTexts).GetFields())
        {
            var label = (TextExtender)field.GetValue(texts);
            var renderer = label.GetComponent<Renderer>();
            Console.WriteLine($"{field.Name}: {label.GetComponent<TextMesh>().text} ({renderer.sortingLayerName} {renderer.sortingOrder})");
        }
    }
}
