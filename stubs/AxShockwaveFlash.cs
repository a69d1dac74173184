// Stand-in for the Shockwave Flash ActiveX control, a player that does not run here.
// It keeps the state, movie and quality it is given and renders nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public string Movie { get; set; }
        public int Quality { get; set; }
        public string Quality2 { get; set; }

        public void Play()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
