// Stand-in for Unity 4's immediate-mode GUI (GUI, GUISkin, GUIStyle, GUIStyleState, RectOffset):
// styles hold what is set; a text control returns what the host typed into it.
namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin { get; } = new GUISkin();

		// What the host typed into the next text control drawn; taken by that control.
		public static string typed;

		public static string TextArea(Rect position, string text, int maxLength)
		{
			return Take(text, maxLength);
		}

		public static string TextField(Rect position, string text, int maxLength, GUIStyle style)
		{
			return Take(text, maxLength);
		}

		static string Take(string text, int maxLength)
		{
			if (typed == null) {
				return text;
			}
			text = typed.Length > maxLength ? typed.Substring(0, maxLength) : typed;
			typed = null;
			return text;
		}
	}

	public class GUISkin
	{
		public GUIStyle textArea { get; } = new GUIStyle();
	}

	public class GUIStyle
	{
		public int fontSize { get; set; }
		public GUIStyleState normal { get; } = new GUIStyleState();
		public GUIStyleState hover { get; } = new GUIStyleState();
		public GUIStyleState onNormal { get; } = new GUIStyleState();
		public GUIStyleState onHover { get; } = new GUIStyleState();
		public GUIStyleState onActive { get; } = new GUIStyleState();
		public GUIStyleState onFocused { get; } = new GUIStyleState();
		public RectOffset padding { get; } = new RectOffset();
	}

	public class GUIStyleState
	{
		public Texture2D background { get; set; }
		public Color textColor { get; set; }
	}

	public class RectOffset
	{
		public int left { get; set; }
		public int right { get; set; }
		public int top { get; set; }
	}
}
