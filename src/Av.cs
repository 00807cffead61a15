using UnityEngine;

/// <summary>
/// One prey of a level: its type, 0 to 14, and its scale.
/// </summary>
public class Av
{
    public uint tur;
    public Vector3 scale;
}
