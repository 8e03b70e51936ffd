// Stand-in for the Unity engine's UnityEngine.UI components (Text, Slider, Image): they hold
// what the screen would show.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    /// <summary>A bar from 0 to 1; a value outside is held at the nearer end.</summary>
    public class Slider : Component
    {
        float fill = 1;

        public float value
        {
            get { return fill; }
            set { fill = System.Math.Clamp(value, 0, 1); }
        }

        public float normalizedValue
        {
            get { return value; }
            set { this.value = value; }
        }
    }

    public class Image : Component
    {
        public Color color = new Color(1, 1, 1);
    }
}
