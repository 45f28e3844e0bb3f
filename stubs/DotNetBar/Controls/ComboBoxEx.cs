// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the combo box control.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A ComboBox that draws its own items when DrawMode is owner draw, so its items (for example
    /// ComboItems) show their text without a DrawItem handler.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        #region Overrides

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (DrawMode != DrawMode.Normal && e.Index >= 0 && e.Index < Items.Count)
            {
                e.DrawBackground();
                object item = Items[e.Index];
                using (StringFormat format = new StringFormat())
                using (Brush brush = new SolidBrush(e.ForeColor))
                {
                    ComboItem comboItem = item as ComboItem;
                    format.Alignment = comboItem != null ? comboItem.TextAlignment : StringAlignment.Near;
                    format.LineAlignment = comboItem != null ? comboItem.TextLineAlignment : StringAlignment.Center;
                    format.FormatFlags = StringFormatFlags.NoWrap;
                    e.Graphics.DrawString(GetItemText(item), e.Font ?? Font, brush, e.Bounds, format);
                }
                e.DrawFocusRectangle();
            }
            base.OnDrawItem(e);
        }

        #endregion
    }
}
