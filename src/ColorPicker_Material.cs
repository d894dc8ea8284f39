/*
 * While the texture button is held, the pixel under the mouse is read and set as the shared
 * material's _Tint, recoloring every object using that material.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ColorPicker_Material : MonoBehaviour
{
    public Material targetSharedMaterial;
    public Texture2D colorPickerTexture;
    public int guiTextureX, guiTextureY, guiTextureWidth, guiTextureHeight;

    public ColorPicker_Material()
    {
        guiTextureWidth = 256;
        guiTextureHeight = 256;
    }

    public virtual void OnGUI()
    {
        var style = GUI.skin.label;
        if (GUI.RepeatButton(new Rect(
            guiTextureX, 
            guiTextureY, 
            guiTextureWidth,
            guiTextureHeight), 
            colorPickerTexture, 
            style))
        {
            var mousePos = Event.current.mousePosition;
            // Relative to the button corner plus 8: mouse x 100 with guiTextureX 20 gives pixel
            // 88.
            var pixelX = (int)(mousePos.x - guiTextureX + 8);
            var pixelY = (int)(mousePos.y - guiTextureY + 8);
            // GUI y grows downward but GetPixel y grows upward, so the row is flipped against the
            // texture height.
            var clickedColor = colorPickerTexture.GetPixel(
                pixelX,
                colorPickerTexture.height - pixelY);
            targetSharedMaterial.SetColor("_Tint", clickedColor);
        }
    }

    public virtual void Main()
    {

    }
}
