/*
 * Draws a dark-themed button entirely by its own painting: three nested one-pixel border
 * rectangles around a vertical gradient fill, with centered white text on top. Two flags set by
 * the mouse handlers pick one of three gradient brushes, and each change invalidates the control
 * so OnPaint redraws it. The brushes are sized to the client area inset by three pixels, so they
 * are rebuilt whenever the size changes, and they are released on dispose together with the pens.
 */
namespace Winformation.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class DarkButton : Button
    {
        /// <summary>
        /// Variables
        /// </summary>
        private Pen penBorderOuter, penBorder, penBorderInner;
        private LinearGradientBrush brushSurface, brushSurfaceActive, brushSurfacePress;
        private StringFormat strfmt;

        private IContainer components;
        private bool mouseActived, mousePressed;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public DarkButton()
        {
            // UserPaint together with AllPaintingInWmPaint and OptimizedDoubleBuffer lets OnPaint
            // draw the whole control in one buffered pass, and ResizeRedraw repaints it on every
            // resize.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.StandardClick, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ContainerControl, false);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();

            // Setting the size raises OnSizeChanged before any brush exists, so MakeGradientBrush
            // first runs here with all brush fields still null.
            this.Size = new Size(20, 10);
            this.Font = new Font("Segoe UI", 12, FontStyle.Regular);
            //Borders
            this.penBorderOuter = new Pen(Color.FromArgb(79, 79, 79));
            this.penBorder = new Pen(Color.FromArgb(30, 30, 30));
            this.penBorderInner = new Pen(Color.FromArgb(127, 127, 127));
            MakeGradientBrush();
            // Text
            // Retorna el texto en el medio del control.
            this.strfmt = new StringFormat();
            this.strfmt.Alignment = StringAlignment.Center;
            this.strfmt.LineAlignment = StringAlignment.Center;
            this.mouseActived = false;
            this.mousePressed = false;
        }

        /// <summary>
        /// Metodo que crea esquemas de colores.
        /// </summary>
        public void MakeGradientBrush()
        {
            Rectangle r = this.ClientRectangle;
            // The gradient covers the client area inset by three pixels, the same region OnPaint
            // fills; for the initial 20 by 10 size this is a 14 by 4 rectangle at (3, 3).
            r.Inflate(-3, -3);
            // The brushes of the previous size are released before new ones take their place.
            this.brushSurface?.Dispose();
            this.brushSurfaceActive?.Dispose();
            this.brushSurfacePress?.Dispose();
            // Angle 90 runs each gradient from top to bottom, from the first colour to the second.
            this.brushSurface = new LinearGradientBrush(r, Color.FromArgb(108, 108, 108), Color.FromArgb(82, 82, 82), 90);
            this.brushSurfaceActive = new LinearGradientBrush(r, Color.FromArgb(166, 166, 166), Color.FromArgb(128, 128, 128), 90);
            this.brushSurfacePress = new LinearGradientBrush(r, Color.FromArgb(62, 62, 62), Color.FromArgb(53, 53, 53), 90);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            MakeGradientBrush();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.mouseActived = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.mouseActived = false;
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Clearing mouseActived while pressed makes OnPaint choose the press brush; OnMouseUp
            // sets it back so the hover look returns.
            this.mousePressed = true;
            this.mouseActived = false;
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.mousePressed = false;
            this.mouseActived = true;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only three flag combinations fill the surface; with both flags set nothing would be
            // filled, but the mouse handlers never set both at once.
            if (!this.mouseActived && !this.mousePressed)//Si no esta presionado y no está activo el mouse
            {
                // Pinta dentro
                e.Graphics.FillRectangle(this.brushSurface, 3, 3, this.Width - 6, this.Height - 6);
            }
            else if (this.mouseActived && !this.mousePressed)
            {//Si el mouse está activo y no está presionado
                e.Graphics.FillRectangle(this.brushSurfaceActive, 3, 3, this.Width - 6, this.Height - 6);
            }
            else
                if (this.mousePressed && !this.mouseActived)
            {
                e.Graphics.FillRectangle(this.brushSurfacePress, 3, 3, this.Width - 6, this.Height - 6);
            }

            // The borders step inward one pixel each: for Width 20 they cover pixels 0 to 19, 1 to
            // 18 and 2 to 17, leaving 3 to 16 for the fill.
            e.Graphics.DrawRectangle(this.penBorderOuter, 0, 0, this.Width - 1, this.Height - 1);
            e.Graphics.DrawRectangle(this.penBorder, 1, 1, this.Width - 3, this.Height - 3);
            e.Graphics.DrawRectangle(this.penBorderInner, 2, 2, this.Width - 5, this.Height - 5);

            //TEXT
            e.Graphics.DrawString(this.Text, this.Font, Brushes.White, this.ClientRectangle, this.strfmt);
        }

        /// <summary>
        /// Pens and brushes are released on every call whatever the value of disposing, while the
        /// components container is released only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.penBorder.Dispose();
            this.penBorderInner.Dispose();
            this.penBorderOuter.Dispose();
            this.brushSurface.Dispose();
            this.brushSurfaceActive.Dispose();
            this.brushSurfacePress.Dispose();

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called from the constructor to create the components container that Dispose later
        /// releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
