// Stand-in for Unity's UI: the image and the slider the scripts under src/ colour and fill.
using System;

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public class Slider : Behaviour
    {
        float sliderValue;

        public float value
        {
            get => sliderValue;
            set => sliderValue = Math.Clamp(value, 0, 1);
        }
    }
}
