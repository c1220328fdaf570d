/*
 * Draws a green 20-pixel circle. Bank and InterSection pass it their own coordinates, so it lands
 * inside the shape they just drew, in either of their two layouts.
 */
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace MapCreator.RoadElements
{
    class Bunny : IElement
    {
        public void Draw(ref Canvas paintField, double x, double y)
        {
            Ellipse bunny = new Ellipse();
            bunny.Width = 20;
            bunny.Height = 20;
            bunny.Fill = new SolidColorBrush(Color.FromRgb(21, 255, 0));
            bunny.StrokeThickness = 1;
            bunny.Stroke = new SolidColorBrush(Color.FromRgb(21, 255, 0));

            // (42.4264 - 20) / 2 = 11.2132, which centres the bunny in a 42.4264-pixel circle
            // whose top-left is (x, y).
            Canvas.SetLeft(bunny, x+11.2132);
            Canvas.SetTop(bunny, y+11.2132);
            paintField.Children.Add(bunny);
        }

        public void Draw(ref Canvas paintField, int fieldNum)
        {
            Ellipse bunny = new Ellipse();
            bunny.Width = 20;
            bunny.Height = 20;
            bunny.Fill = new SolidColorBrush(Color.FromRgb(21, 255, 0));
            bunny.StrokeThickness = 1;
            bunny.Stroke = new SolidColorBrush(Color.FromRgb(21, 255, 0));

            // A 5-pixel margin centres the 20-pixel bunny in the 30-pixel slot; slot 2 gives a
            // left edge of 65.
            Canvas.SetLeft(bunny, fieldNum * 30 + 5);
            Canvas.SetTop(bunny, 5);
            paintField.Children.Add(bunny);
        }
    }
}
