using System.Drawing;
using System.Windows.Forms;

namespace FM10XXConfigurator.Configuration.ControlsEx
{
  /// <summary>
  /// Represents data grid view with automatically numbered rows.
  /// </summary>
  public class NumberedDataGridView : DataGridView
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NumberedDataGridView" /> class.
    /// </summary>
    public NumberedDataGridView()
    {
    }

    /// <summary>
    /// Raises the <see cref="E:RowPostPaint" /> event.
    /// </summary>
    /// <param name="e">The <see cref="DataGridViewRowPostPaintEventArgs"/> instance containing the event data.</param>
    protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
    {
      var rowNumber = (e.RowIndex + 1).ToString();
      // Zero-pads to the digit count of RowCount, so with 120 rows, row 5 shows "005".
      while (rowNumber.Length < RowCount.ToString().Length)
        rowNumber = @"0" + rowNumber;
      var size = e.Graphics.MeasureString(rowNumber, Font);
      // The header width only grows to fit the number plus 35 pixels; it never shrinks.
      if (RowHeadersWidth < (int)(size.Width + 35))
        RowHeadersWidth = (int)(size.Width + 35);
      var b = SystemBrushes.ControlText;
      // Drawn 15 pixels in and vertically centred in the row.
      var p = new PointF(e.RowBounds.X + 15, e.RowBounds.Location.Y + (e.RowBounds.Height - size.Height) / 2);
      e.Graphics.DrawString(rowNumber, Font, b, p);
      base.OnRowPostPaint(e);
    }
  }
}
