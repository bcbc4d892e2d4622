// Stands in for the Unity engine's UI module: a label's text and an image's sprite and colour,
// kept for the host to show. Nothing is drawn.
namespace UnityEngine.UI {

	public class Text : Behaviour {
		public string text = "";
	}

	public class Image : Behaviour {
		public Sprite sprite;
		public Color color = Color.white;

		public Texture mainTexture {
			get { return sprite.texture; }
		}
	}
}
