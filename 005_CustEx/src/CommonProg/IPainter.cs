namespace CommonProg {
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Interface for all painter.
    /// </summary>
    public interface IPainter : ICloneable {
        /// <summary>
        /// Returns a deepcopy of this painter.
        /// </summary>
        /// <returns>a deepcopy of this painter</returns>
        IPainter CreateCopy();

        /// <summary>
        /// Gets or sets the BusyBar of this painter.
        /// </summary>
        BusyBar BusyBar { get; set; }

        /// <summary>
        /// Resets the state of the painter.
        /// </summary>
        void Reset();

        /// <summary>
        /// Attempts to paint a few lines into the graphics object.
        /// </summary>
        /// <param name="g">the Graphics object to draw</param>
        /// <param name="r">
        /// The region to draw. This can be the region to be invalidated in 
        /// Paint() event of the canvas when the canvas is large, 
        /// or null (whole canvas).
        /// </param>
        void Paint(Graphics g, Region r);
    }
}
