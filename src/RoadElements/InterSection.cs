/*
 * Draws a pale yellow intersection tile as either a square in a numbered row slot or a circle at a
 * given position. It then hands the same placement to every element in OnTheRoad, so items such as
 * a bunny are layered over it.
 */
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;

namespace MapCreator.RoadElements
{
    class InterSection : CrossRoad
    {
        public override void Draw(ref Canvas paintField, int fieldNum)
        {
            Rectangle tile = new Rectangle();
            tile.Width = 30;
            tile.Height = 30;
            tile.Fill = new SolidColorBrush(Color.FromRgb(255, 250, 165));
            tile.StrokeThickness = 1;
            tile.Stroke = new SolidColorBrush(Color.FromRgb(255, 250, 165));

            // The slot number times the 30-pixel tile width gives the left edge; slot 0 starts at
            // x = 0, slot 4 at x = 120.
            Canvas.SetLeft(tile, fieldNum * 30);
            Canvas.SetTop(tile, 0);
            paintField.Children.Add(tile);

            // Drawing these after the tile keeps them above it in the canvas's child order.
            foreach (IElement item in OnTheRoad)
            {
                item.Draw(ref paintField, fieldNum);
            }
        }

        public override void Draw(ref Canvas paintField, double x, double y)
        {
            Ellipse circle = new Ellipse();
            circle.Width = 42.4264;
            circle.Height = 42.4264;
            circle.Fill = new SolidColorBrush(Color.FromRgb(255, 250, 165));
            circle.StrokeThickness = 1;
            circle.Stroke = new SolidColorBrush(Color.FromRgb(255, 250, 165));

            // The circle's top-left corner is at (x, y), and it spans 42.4264 pixels from there.
            Canvas.SetLeft(circle, x);
            Canvas.SetTop(circle, y);
            paintField.Children.Add(circle);

            // Elements receive the circle's corner, not its centre, and apply their own offsets.
            foreach (IElement item in OnTheRoad)
            {
                item.Draw(ref paintField, x, y);
            }
        }
    }
}
