// Stand-in for Unity's UI package (namespace UnityEngine.UI): the state of labels, buttons,
// sliders and outlines that src/ sets; drawing them is the renderer's work. Also the two
// namespaces that src/ names in using lines and takes nothing from.

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }

    public class Slider : Behaviour
    {
        public float value;
    }

    public class Outline : Behaviour
    {
    }
}

namespace UnityEngine.SceneManagement
{
    // src/ names this namespace but takes nothing from it; a namespace needs a type to be seen.
    internal class Unused { }
}

namespace UnityEngine.EventSystems
{
    internal class Unused { }
}
