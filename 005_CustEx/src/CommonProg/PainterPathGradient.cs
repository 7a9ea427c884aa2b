/*
 * Draws the moving block of a BusyBar. Paint sizes the block from BlockPercent and places it by
 * the bar's Value, then fills it with a path gradient in the chosen Shape and outlines it. The bar
 * sets BusyBar on its painter when the painter is assigned, and Paint draws nothing until then.
 */
namespace CommonProg {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Painter that fills the block of a BusyBar with a path gradient.
    /// </summary>
    public class PainterPathGradient : Component, IPainter {
        public enum Shapes { Rectangle, Diamond, Ellipse }

        public Color BlockLineColor { get; set; } = Color.CornflowerBlue;
        public float BlockPercent { get; set; } = 20F;
        public bool BlockScroll { get; set; }
        public bool BlockSmooth { get; set; } = true;
        public Color ColorCentre { get; set; } = Color.White;
        public Color ColorCorner { get; set; } = Color.CornflowerBlue;
        public Color ColorHorizontal { get; set; } = Color.CornflowerBlue;
        public Color ColorVertical { get; set; } = Color.CornflowerBlue;
        public Shapes Shape { get; set; } = Shapes.Diamond;

        public BusyBar BusyBar { get; set; }

        public IPainter CreateCopy() {
            // MemberwiseClone is shallow, so the copy keeps the same BusyBar reference until it is
            // reassigned.
            return (IPainter)MemberwiseClone();
        }

        public object Clone() {
            return CreateCopy();
        }

        public void Reset() { }

        public void Paint(Graphics g, Region r) {
            if (BusyBar == null || BusyBar.Width < 2 || BusyBar.Height < 2) return;
            // A bar 500 wide with BlockPercent 20 gives 500*20/100/5 = 20 pixels. The floor of 2
            // keeps the block visible on narrow bars.
            int w = Math.Max(2, (int)(BusyBar.Width * BlockPercent / 100F / 5F));
            // Value stays in 0..100, so the block runs from x 0 to Width - w. On the 500-wide bar,
            // Value 50 puts it at 480*50/100 = 240.
            int x = (BusyBar.Width - w) * BusyBar.Value / 100;
            // The height is one pixel less because DrawRectangle draws one pixel past the given
            // height, and this keeps the bottom line of the outline inside the control.
            Rectangle block = new Rectangle(x, 0, w, BusyBar.Height - 1);
            using (GraphicsPath path = new GraphicsPath()) {
                if (Shape == Shapes.Diamond)
                    path.AddPolygon(new Point[] { new Point(block.Left, block.Top + block.Height / 2), new Point(block.Left + block.Width / 2, block.Top), new Point(block.Right, block.Top + block.Height / 2), new Point(block.Left + block.Width / 2, block.Bottom) });
                else if (Shape == Shapes.Ellipse)
                    path.AddEllipse(block);
                else
                    path.AddRectangle(block);
                using (PathGradientBrush brush = new PathGradientBrush(path)) {
                    brush.CenterColor = ColorCentre;
                    // The surround colours go to the path points in order. For the diamond these
                    // points are left, top, right and bottom.
                    brush.SurroundColors = new Color[] { ColorHorizontal, ColorVertical, ColorHorizontal, ColorCorner };
                    g.FillRectangle(brush, block);
                }
                using (Pen pen = new Pen(BlockLineColor))
                    g.DrawRectangle(pen, block);
            }
        }
    }
}
