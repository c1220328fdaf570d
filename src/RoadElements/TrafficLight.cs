/*
 * Marks one row slot with a 30-pixel square that has a thick green border and a transparent fill;
 * the positional layout is not supported.
 */
using System;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace MapCreator.RoadElements
{
    class TrafficLight : IElement
    {
        public void Draw(ref Canvas paintField, double x, double y)
        {
            // Any call to the (x, y) overload throws, so it cannot be drawn by a circular tile's
            // pass over OnTheRoad.
            throw new NotSupportedException();
        }

        public void Draw(ref Canvas paintField, int fieldNum)
        {
            Rectangle lightZone;
            lightZone = new Rectangle();
            lightZone.Width = 30;
            lightZone.Height = 30;
            lightZone.Fill = new SolidColorBrush(Color.FromArgb(00, 105, 125, 254));
            lightZone.Stroke = new SolidColorBrush(Color.FromRgb(124,246,124));
            lightZone.StrokeThickness = 3;
            // The outline covers the same 30-pixel slot as the tile beneath it, so slot 1 starts
            // at x = 30.
            Canvas.SetLeft(lightZone, fieldNum * 30);
            Canvas.SetTop(lightZone, 0);
            paintField.Children.Add(lightZone);
        }
    }
}
