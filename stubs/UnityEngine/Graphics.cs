// Stand-in for Unity 4's 2D GUI elements and renderers (GUITexture, GUIText, Renderer, Material,
// Texture2D): they hold what the scripts set; nothing is drawn.
namespace UnityEngine
{
	public class GUITexture : Behaviour
	{
		public Texture2D texture { get; set; }
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}

	public class GUIText : Behaviour
	{
		public string text { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class Renderer : Component
	{
		public Material material { get; } = new Material();
	}

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
	}

	public class Texture2D : Object
	{
		public Texture2D(int width, int height)
		{
		}
	}
}
