// Stand-in for NGUI's widgets, the UI library the store's screen is drawn with: only the label's
// text and the sprite's colour that the game's scripts set.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}

public class UISprite : MonoBehaviour
{
    public Color color;
}
