/*
 * Holds a state string, duration text and a maximum duration of 10.
 */
namespace GSMConf.Controls.AGSTControls
{
    public class MobileIndicators
    {
        public const double maxDuration = 10;
        public string state { get; set; }

        public string duration { get; set; }
        private float _duration {get;set;}
    }
}
