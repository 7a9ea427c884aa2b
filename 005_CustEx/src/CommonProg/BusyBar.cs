namespace CommonProg {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Progress bar whose drawing is done by an IPainter.
    /// </summary>
    public class BusyBar : Control, ISupportInitialize {
        private IPainter painter;
        private int value;

        public BusyBar() {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Gets or sets whether the caller moves the value back and forth.
        /// </summary>
        public bool Bounce { get; set; }

        /// <summary>
        /// Gets or sets the painter that draws this bar.
        /// </summary>
        public IPainter PainterObject {
            get { return painter; }
            set {
                painter = value;
                if (painter != null) painter.BusyBar = this;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the position, 0 to 100.
        /// </summary>
        public int Value {
            get { return value; }
            set {
                this.value = Math.Max(0, Math.Min(100, value));
                Invalidate();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if (painter != null) painter.Paint(e.Graphics, null);
        }
    }
}
