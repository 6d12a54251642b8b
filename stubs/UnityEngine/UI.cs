// Stand-in for Unity's UI (Unity is not rebuilt here): a Text holds its string, an Image nothing.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = string.Empty;
	}

	public class Image : Behaviour
	{
	}
}
