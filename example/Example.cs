// Plays Unity's part: sets up the picker, holds the mouse, calls OnGUI.
using UnityEngine;

var pixels = new Color[256, 256];
for (var x = 0; x < 256; x++)
    for (var y = 0; y < 256; y++)
        pixels[x, y] = Color.FromArgb(x, y, 128);
var material = new Material();
Event.current = new Event { mousePosition = new Vector2(float.Parse(args[0]), float.Parse(args[1])) };
new ColorPicker_Material { colorPickerTexture = new Texture2D(pixels), targetSharedMaterial = material }.OnGUI();
System.Console.WriteLine(string.Join(" ", material));
