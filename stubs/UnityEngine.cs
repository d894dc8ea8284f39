// Stand-in for the Unity engine, which can't run here.
global using Rect = System.Drawing.RectangleF;
global using Color = System.Drawing.Color;

namespace UnityEngine;

public class MonoBehaviour { }
public class GUIStyle { }
public class GUISkin { public GUIStyle label = new(); }
public record struct Vector2(float x, float y);
public class Event { public static Event current; public Vector2 mousePosition; }

public static class GUI
{
    public static GUISkin skin = new();
    /// <summary>
    /// True whenever the mouse is inside position, ignoring image and style; Unity also needs the
    /// button held.
    /// </summary>
    public static bool RepeatButton(Rect position, Texture2D image, GUIStyle style) =>
        position.Contains(Event.current.mousePosition.x, Event.current.mousePosition.y);
}

public class Texture2D(Color[,] pixels)
{
    int width => pixels.GetLength(0);
    public int height => pixels.GetLength(1);
    // Pixels repeat past the edges, as in Unity's default wrap mode.
    public Color GetPixel(int x, int y) => pixels[(x % width + width) % width, (y % height + height) % height];
}

public class Material : System.Collections.Generic.Dictionary<string, Color>
{
    public void SetColor(string name, Color color) => this[name] = color;
}
