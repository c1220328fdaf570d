using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Media.Effects;
using System.Windows.Media;

namespace MapCreator.RoadElements
{
    class Bank : CrossRoad
    {
        /// <summary>
        /// Tiles sit in one row at top 0; slot n starts at n times 30, so slot 3 begins at 90.
        /// </summary>
        public override void Draw(ref Canvas paintField, int fieldNum)
        {
            Rectangle facie = new Rectangle();
            facie.Width = 30;
            facie.Height = 30;
            facie.Fill = new SolidColorBrush(Color.FromRgb(248, 112, 112));
            facie.StrokeThickness = 1;
            facie.Stroke = new SolidColorBrush(Color.FromRgb(248, 112, 112));
            
            Canvas.SetLeft(facie, fieldNum * 30);
            Canvas.SetTop(facie, 0);
            paintField.Children.Add(facie);

            // Items are drawn after the tile so they stack above it; an item throwing here stops
            // the rest.
            foreach (IElement item in OnTheRoad)
            {
                item.Draw(ref paintField, fieldNum);
            }
        }

        public override void Draw( ref Canvas paintField, double x, double y)
        {
            Ellipse facie = new Ellipse();
            // Diameter equals the 30 by 30 square's diagonal, so the circle just covers a square
            // tile.
            facie.Width = 42.4264;
            facie.Height = 42.4264;
            facie.Fill = new SolidColorBrush(Color.FromRgb(248, 112, 112));
            facie.StrokeThickness = 1;
            facie.Stroke = new SolidColorBrush(Color.FromRgb(248, 112, 112));

            Canvas.SetLeft(facie, x);
            Canvas.SetTop(facie, y);
            paintField.Children.Add(facie);

            // A traffic light or stop sign here throws, because their circular overload is not
            // supported.
            foreach (IElement item in OnTheRoad)
            {
                item.Draw(ref paintField, x, y);
            }
        }
    }
}
