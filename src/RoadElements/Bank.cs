/*
 * Draws a reddish bank tile in one of two layouts: a 30-pixel square in a single row picked by
 * slot number, or a 42.4264-pixel circle at a free position. Either way, each element in the
 * inherited OnTheRoad collection then draws itself with the same arguments.
 */
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Media.Effects;
using System.Windows.Media;

namespace MapCreator.RoadElements
{
    class Bank : CrossRoad
    {
        public override void Draw(ref Canvas paintField, int fieldNum)
        {
            Rectangle tile = new Rectangle();
            tile.Width = 30;
            tile.Height = 30;
            tile.Fill = new SolidColorBrush(Color.FromRgb(248, 112, 112));
            tile.StrokeThickness = 1;
            tile.Stroke = new SolidColorBrush(Color.FromRgb(248, 112, 112));
            
            // Slots sit side by side along the top edge, so slot 3 starts at x = 90.
            Canvas.SetLeft(tile, fieldNum * 30);
            Canvas.SetTop(tile, 0);
            paintField.Children.Add(tile);

            // These are added after the tile, so they render on top of it.
            foreach (IElement item in OnTheRoad)
            {
                item.Draw(ref paintField, fieldNum);
            }
        }

        public override void Draw( ref Canvas paintField, double x, double y)
        {
            Ellipse circle = new Ellipse();
            circle.Width = 42.4264;
            circle.Height = 42.4264;
            circle.Fill = new SolidColorBrush(Color.FromRgb(248, 112, 112));
            circle.StrokeThickness = 1;
            circle.Stroke = new SolidColorBrush(Color.FromRgb(248, 112, 112));

            // x and y place the circle's top-left corner, not its centre.
            Canvas.SetLeft(circle, x);
            Canvas.SetTop(circle, y);
            paintField.Children.Add(circle);

            foreach (IElement item in OnTheRoad)
            {
                item.Draw(ref paintField, x, y);
            }
        }
    }
}
