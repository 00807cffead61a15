// Stand-in for the sky asset's TOD_Sky: the sky renderer is not rebuilt, it only holds the hour that the game sets.
using UnityEngine;

public class TOD_CycleParameters
{
	public float Hour = 12f;
}

public class TOD_Sky : MonoBehaviour
{
	public TOD_CycleParameters Cycle = new TOD_CycleParameters();
}
