/*
 * Adds a DataGridView column whose cells draw a picture instead of text, chosen by using the
 * cell's integer value as an index into the cell's image array. Each paint fills the background in
 * the selection or normal colour, centres the image and draws the border.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;

namespace Ixdenex.app.View.SimpleView
{
   /// <summary>
   /// Gives the template cell the image array and fixes the column at 30 pixels wide with an empty
   /// header.
   /// </summary>
   internal class DataGridViewPicColumn : DataGridViewColumn
    {
        public DataGridViewPicColumn(Image[] images):base()
        {
            DataGridViewPicCell baseCell = new DataGridViewPicCell(images);
            baseCell.DisImages = images;
            this.CellTemplate = baseCell;
            this.HeaderText = "";
            this.Width=30;
        }

    }
   public class DataGridViewPicCell : DataGridViewButtonCell
   {
       /// <summary>
       /// Shared by every cell; PrivatePaint overwrites it before each draw.
       /// </summary>
       private static Image _imageUp=Resources.USB_33;
       /// <summary>
       /// Set on every paint to the index of the grid's last column.
       /// </summary>
       private static int _nowColIndex;
       public DataGridViewPicCell(Image[] images)
           : base()
       {
           this.DisImages = images;
       }
       /// <summary>
       /// Default images for values 0, 1 and 2 in the order grey, green, red.
       /// </summary>
       public DataGridViewPicCell()
       {
           this.DisImages = new Image[] { Resources.metering_icon_grey, Resources.metering_icon_green, Resources.metering_icon_red };     
       }

       public Image[] DisImages { get; set; }

       /// <summary>
       /// The grid clones the template for new rows; the clone shares the same image array
       /// reference.
       /// </summary>
       public override object Clone()
       {
           DataGridViewPicCell cell = (DataGridViewPicCell)base.Clone();
           cell.DisImages = this.DisImages;
           return cell;
       }

       /// <summary>
       /// Paints the background, the image and the border; the paintParts selection is not
       /// consulted.
       /// </summary>
       protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue,
                                     string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
       {
           cellBounds = PrivatePaint(graphics, cellBounds, rowIndex, cellStyle,
                                                                                        true, value);

           this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            _nowColIndex = this.DataGridView.Columns.Count - 1;

       }
       /// <summary>
       /// An int value picks DisImages[value], so with the defaults 2 gives the red icon; a value
       /// outside the array throws. A non-int value, or no array, shows Dev_No.
       /// </summary>
       private Image GetImage(object value)
       {
        
           if (value is int)
               if(DisImages!=null)
               return DisImages[(int)value];
           return Resources.Dev_No;

       }
       private Rectangle PrivatePaint(Graphics graphics, Rectangle cellBounds, int rowIndex, DataGridViewCellStyle cellStyle,
                                        bool clearBackground, object value)
       {

           _imageUp = GetImage(value);

           if (clearBackground)
           {
               // A selected row uses the style's selection back colour, matching the other cells
               // in the row.
               Brush brush = this.DataGridView.Rows[rowIndex].Selected ? new SolidBrush(cellStyle.SelectionBackColor) : new SolidBrush(cellStyle.BackColor);
               graphics.FillRectangle(brush, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
           }

           // Centres the image in the cell. In a 30-pixel-wide cell a 16-pixel image starts (30 -
           // 16) / 2 = 7 pixels in.
           Rectangle mrecword = new Rectangle(cellBounds.Location.X + (cellBounds.Width - _imageUp.Width) / 2,
               cellBounds.Location.Y + (cellBounds.Height - _imageUp.Height) / 2, _imageUp.Width, _imageUp.Height);
           graphics.DrawImage(_imageUp, mrecword);
           return cellBounds;
       }

   }


}
