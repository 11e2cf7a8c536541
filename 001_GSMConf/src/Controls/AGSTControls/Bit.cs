/*
 * Pairs one character with an integer position and a changed flag that starts false.
 */
namespace GSMConf.Controls.AGSTControls {
    public class Bit {
        public int num { get; set; }
        public char bit { get; set; }
        public bool changed { get; set; } = false;
        public Bit(int i, char s) {
            this.num = i;    
            this.bit = s;
        }
    }
}
