// Stand-ins for the 2D Toolkit's text mesh and sprite, which record what they would show, and for
// the namespace Boo.Lang, which the scripts name and do not use.

/// <summary>A text label.</summary>
public class tk2dTextMesh : UnityEngine.MonoBehaviour
{
	public string text = "";
}

/// <summary>A sprite; SetSprite keeps the name of the one shown.</summary>
public class tk2dSprite : UnityEngine.MonoBehaviour
{
	public string Sprite { get; private set; }
	public void SetSprite(string name) => Sprite = name;
}

namespace Boo.Lang
{
	/// <summary>Empty: it only makes the scripts' using lines compile.</summary>
	public static class Placeholder { }
}
