using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;

namespace MapCreator.RoadElements
{
    class InterSection : CrossRoad
    {
        /// <summary>
        /// Draws the road square first and then its items, so markers added later land on top of
        /// it.
        /// </summary>
        public override void Draw(ref Canvas paintField, int fieldNum)
        {
            Rectangle facie = new Rectangle();
            facie.Width = 30;
            facie.Height = 30;
            facie.Fill = new SolidColorBrush(Color.FromRgb(255, 250, 165));
            facie.StrokeThickness = 1;
            facie.Stroke = new SolidColorBrush(Color.FromRgb(255, 250, 165));

            Canvas.SetLeft(facie, fieldNum * 30);
            Canvas.SetTop(facie, 0);
            paintField.Children.Add(facie);

            foreach (IElement item in OnTheRoad)
            {
                item.Draw(ref paintField, fieldNum);
            }
        }

        public override void Draw(ref Canvas paintField, double x, double y)
        {
            Ellipse facie = new Ellipse();
            // 42.4264 is 30 times the square root of two, the diagonal of a 30 by 30 square, so
            // the circle encloses that square.
            facie.Width = 42.4264;
            facie.Height = 42.4264;
            facie.Fill = new SolidColorBrush(Color.FromRgb(255, 250, 165));
            facie.StrokeThickness = 1;
            facie.Stroke = new SolidColorBrush(Color.FromRgb(255, 250, 165));

            Canvas.SetLeft(facie, x);
            Canvas.SetTop(facie, y);
            paintField.Children.Add(facie);

            // Items receive the same x and y as the circle, so each places itself relative to the
            // circle's top-left corner.
            foreach (IElement item in OnTheRoad)
            {
                item.Draw(ref paintField, x, y);
            }
        }
    }
}
