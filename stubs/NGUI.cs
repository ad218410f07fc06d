// Stand-in for NGUI's widgets: they draw nothing and hold what the scripts set.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}

public class UISlider : MonoBehaviour
{
    public float sliderValue;
}

public class UISprite : MonoBehaviour
{
    public Color color;
}
