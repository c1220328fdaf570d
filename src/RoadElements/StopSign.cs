/*
 * Marks one row slot with a 30-pixel square that has a thick reddish border and an empty interior;
 * only the slot layout is supported.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Media;

namespace MapCreator.RoadElements
{
    class StopSign : IElement
    {
        public void Draw(ref Canvas paintField, double x, double y)
        {
            // Any call to the positional layout throws, including one passed on by a circular
            // tile's OnTheRoad loop.
            throw new NotSupportedException();
        }

        public void Draw(ref Canvas paintField, int fieldNum)
        {
            Rectangle signZone;
            signZone = new Rectangle();
            signZone.Width = 30;
            signZone.Height = 30;
            // Alpha 0 makes the fill fully transparent, so only the 3-pixel border shows over
            // whatever lies beneath.
            signZone.Fill = new SolidColorBrush(Color.FromArgb(00, 105, 125, 254));
            signZone.Stroke = new SolidColorBrush(Color.FromRgb(245, 102, 77));
            signZone.StrokeThickness = 3;
            Canvas.SetLeft(signZone, fieldNum * 30);
            Canvas.SetTop(signZone, 0);
            paintField.Children.Add(signZone);
        }

    }
}
