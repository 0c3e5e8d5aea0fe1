namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    /// <summary>
    /// Colour channels held as plain integers, with no range check on any of them.
    /// </summary>
    public class Color
    {
        public int Red { get; set; }
        public int Green { get; set; }
        public int Blue { get; set; }
        public int Alpha { get; set; }
    }
}
