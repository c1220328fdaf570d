/*
 * Declares the two drawing entry points every road element implements.
 */
using System.Windows.Controls;

namespace MapCreator
{
    interface IElement
    {
        void Draw(ref Canvas paintField, double x, double y);
        void Draw(ref Canvas paintField, int fieldNum);
    }
}
