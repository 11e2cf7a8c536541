// Stand-in for WinFormAnimation (an animation library for Windows Forms): the named easing
// functions an animated control can be given.
namespace WinFormAnimation
{
    public enum KnownAnimationFunctions
    {
        /// <summary>Linear: constant speed.</summary>
        Liner
    }
}
