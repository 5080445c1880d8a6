namespace Winformation.Components.SolidStripRender
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Draws the menus flat and solid in the main form's greys, with no gradient image margin.
    /// </summary>
    public class SolidStripsRenderer : ToolStripRenderer
    {
        private static readonly Color colorBackground = Color.FromArgb(68, 68, 68);
        private static readonly Color colorBorder = Color.FromArgb(31, 31, 31);
        private static readonly Color colorSelected = Color.FromArgb(108, 108, 108);
        private static readonly Color colorSeparator = Color.FromArgb(92, 92, 92);

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(colorBackground))
            {
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            using (Pen pen = new Pen(colorBorder))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
            }
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected && e.Item.Enabled)
            {
                using (SolidBrush brush = new SolidBrush(colorSelected))
                {
                    e.Graphics.FillRectangle(brush, 2, 0, e.Item.Width - 4, e.Item.Height);
                }
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = Color.White;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            int y = e.Item.Height / 2;
            using (Pen pen = new Pen(colorSeparator))
            {
                e.Graphics.DrawLine(pen, 4, y, e.Item.Width - 4, y);
            }
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            // The margin keeps the solid background; no gradient is drawn.
        }
    }
}
