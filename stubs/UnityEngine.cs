// Plain stand-in for the Unity engine: only what AdManager uses; the host sets Time.deltaTime.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Time
    {
        public static float deltaTime;
    }
}
