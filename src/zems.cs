using UnityEngine;

/// <summary>
/// Marks the scene object "aaa" that Ana.Baslat keeps as Ana.zems_ana.
/// </summary>
public class zems : MonoBehaviour {
}
