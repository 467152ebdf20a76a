/*
 * Stand-in for the Windows Media Player ActiveX control (AxWMPLib), which runs only on Windows.
 * It plays no sound: it keeps the URL it is given and whether it is playing, and shows both as its
 * text, so a person sees what would play.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    /// <summary>
    /// The player control that the form holds.
    /// </summary>
    public class AxWindowsMediaPlayer : Label, ISupportInitialize
    {
        private string url = "";

        /// <summary>
        /// Whether play was called since the last stop.
        /// </summary>
        private bool playing;

        public AxWindowsMediaPlayer()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Ctlcontrols = new WMPControls(this);
        }

        /// <summary>
        /// The control's saved state; the stand-in has none, so null is accepted and ignored.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// Play and stop.
        /// </summary>
        public WMPControls Ctlcontrols { get; private set; }

        /// <summary>
        /// The file to play.
        /// </summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                ShowState(playing);
            }
        }

        internal void ShowState(bool playing)
        {
            this.playing = playing;
            Text = (playing ? "再生中: " : "停止: ") + url;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowState(false);
        }
    }

    /// <summary>
    /// The player's play and stop commands.
    /// </summary>
    public class WMPControls
    {
        private readonly AxWindowsMediaPlayer player;

        internal WMPControls(AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            player.ShowState(true);
        }

        public void stop()
        {
            player.ShowState(false);
        }
    }
}
