// Stand-in for NGUI, the Unity interface library, which can't be had here: only the members that src/ calls.
// A click on an object reaches its scripts while it is active and its UIButton, if it has one, is enabled;
// onClick is what the scene wires to a button in the editor.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = string.Empty;
	public Color color = new Color(1f, 1f, 1f);
}

public class UISprite : MonoBehaviour
{
	public string spriteName = string.Empty;
}

public class UIPanel : MonoBehaviour
{
}

public class UIButton : MonoBehaviour
{
	public bool isEnabled = true;
	public System.Action onClick;
}

public class UIScrollBar : MonoBehaviour
{
	private float current;
	public float barSize;

	public float value
	{
		get => current;
		set => current = value < 0f ? 0f : value > 1f ? 1f : value;
	}
}

public class UIScrollView : MonoBehaviour
{
	public void ResetPosition()
	{
	}
}

public class UIGrid : MonoBehaviour
{
	public bool hideInactive;
}

public class UIInput : MonoBehaviour
{
	public string value = string.Empty;
}

public class UICamera : MonoBehaviour
{
	public Camera cachedCamera => GetComponent<Camera>();
}

public static class NGUITools
{
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		return GameObject.Clone(prefab, parent.transform);
	}
}
