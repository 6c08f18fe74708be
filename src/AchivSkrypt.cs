using UnityEngine;

/// <summary>
/// The game's achievements script. The store reads the player's mission level from it.
/// </summary>
public class AchivSkrypt : MonoBehaviour
{
    public int LvlMision;
}
