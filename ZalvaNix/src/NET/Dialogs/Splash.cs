/*
 * Shows a borderless splash form on its own background thread, fades it in and pumps its messages
 * until Done becomes true. Done is set by HideThreaded from the caller, by a click or Escape when
 * those options are on, or when MaxDuration runs out. The worker thread then hides the form and
 * raises SplashWindowClosed on that thread. Set SplashImage and the close options before calling
 * ShowThreaded, because the image is copied into the picture box there.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ZalvaNix.NET.Dialogs
{
    public partial class Splash : Form
    {
        private Thread m_worker;
        public event EventHandler SplashWindowClosed;
        public bool Done { get; set; }
        public Image SplashImage { get; set; }
        public TimeSpan MaxDuration { get; set; }
        public bool CloseOnClick { get; set; }
        public bool CloseOnEsc { get; set; }



        public Splash()
        {
            InitializeComponent();
            MaxDuration = TimeSpan.FromSeconds(300);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Starts the fade at 0.1, which overrides the designer's 0.01.
            this.Opacity = 0.1d;
            this.SplashImage = this.pictureBox1.Image;
            // The designer already subscribes this handler, so it runs twice per click; the Done
            // check makes the second call return at once.
            pictureBox1.MouseDown += Splash_MouseDown;
        }

        public void HideThreaded()
        {
            this.Done = true;
            if(m_worker != null)
                m_worker.Join(1000);
        }
        public void ShowThreaded()
        {
            pictureBox1.Image = SplashImage;
            m_worker = new Thread(SplashScreenProc);
            m_worker.Name = "SplashScreenThread";
            // A background thread does not keep the process alive if the splash is still open at
            // exit.
            m_worker.IsBackground = true;
            m_worker.Start();
        }

        /// <summary>
        /// Runs on the background thread, which creates the window when it shows the form and then
        /// pumps that window's messages, so clicks and keys reach it.
        /// </summary>
        void SplashScreenProc()
        {
            var t = DateTime.Now + MaxDuration;
            var delay = 10;
            this.Show();
            while(!Done)
            {
                Thread.Sleep(delay);
                if(Opacity < 1d)
                {
                    // Each 10 ms tick adds 0.05, so going from 0.1 to full takes about 18 ticks;
                    // once a step overshoots 1 it is clamped and later ticks slow to 250 ms.
                    var new_opacity = Opacity + 0.05d;
                    if(new_opacity > 1d)
                    {
                        new_opacity = 1d;
                        delay = 250;
                    }
                    Opacity = new_opacity;
                }
                this.Refresh();
                // This thread owns the window, so its messages are handled only through this call.
                System.Windows.Forms.Application.DoEvents();
                if(DateTime.Now > t)
                    Done = true;
            }
            this.Hide();
            var ev = this.SplashWindowClosed;

            if(ev != null)
                ev(this, EventArgs.Empty);
        }

        void Splash_Paint(object sender, PaintEventArgs e)
        {
        }

        void Splash_MouseDown(object sender, MouseEventArgs e)
        {
            if(Done)
                return;
            if(CloseOnClick)
            {
                // Releases mouse capture so the closing form holds no further mouse input.
                this.Capture = false;
                Done = true;
            }
        }

        void Splash_KeyDown(object sender, KeyEventArgs e)
        {
            if(Done)
                return;
            if(e.KeyCode == Keys.Escape && CloseOnEsc)
            {
                this.Capture = false;
                Done = true;
            }
        }

        private void pictureBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if(Done)
                return;
            if(e.KeyCode == Keys.Escape && CloseOnEsc)
            {
                this.Capture = false;
                Done = true;
            }

        }

       
       
    }
}
