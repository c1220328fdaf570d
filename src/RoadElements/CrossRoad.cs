using System.Collections.Generic;
using System.Windows.Controls;

namespace MapCreator.RoadElements
{
    abstract class CrossRoad : IElement
    {
        /// <summary>
        /// Items standing on this crossroad, drawn after its own shape.
        /// </summary>
        public List<IElement> OnTheRoad = new List<IElement>();

        public abstract void Draw(ref Canvas paintField, double x, double y);

        public abstract void Draw(ref Canvas paintField, int fieldNum);
    }
}
