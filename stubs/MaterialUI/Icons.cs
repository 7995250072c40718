// Stand-in for MaterialUI (UI widget library): icons and the image data that dialogs and options show.
using UnityEngine;

namespace MaterialUI
{
    public enum MaterialIconEnum { WARNING, INFO, ERROR, CHECK }

    public class ImageData
    {
        public ImageData(string name) { this.name = name; }

        public ImageData(Texture texture)
        {
            this.texture = texture;
            name = texture != null ? texture.name : null;
        }

        public string name { get; set; }
        public Texture texture { get; set; }
    }

    public static class MaterialIconHelper
    {
        public static ImageData GetIcon(MaterialIconEnum icon) => new ImageData(icon.ToString());
    }
}
