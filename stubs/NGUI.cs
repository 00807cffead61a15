// Stand-in for NGUI, the interface kit: its widgets as plain behaviours holding what the scripts set and read.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UISlider : MonoBehaviour
{
	public float value;
}

public class UITexture : MonoBehaviour
{
	public Texture mainTexture;
}

public class UISprite : MonoBehaviour { }

public class UIPopupList : MonoBehaviour
{
	public List<string> items = new List<string>();
	public string value;
}

public class UIScrollView : MonoBehaviour { }

public class UICamera : MonoBehaviour { }

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		go.SetActive(state);
	}
}
