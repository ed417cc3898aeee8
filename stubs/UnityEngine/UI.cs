// Stand-in for the Unity engine, not Unity itself: UnityEngine.UI's Text and Image with the members that the scripts call.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = "";
    }

    public class Image : Component
    {
        public Color color { get; set; } = new Color(1f, 1f, 1f);

        public float fillAmount { get; set; } = 1f;
    }
}
