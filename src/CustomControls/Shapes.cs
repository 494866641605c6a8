// The freehand strokes of a card face or signature, saved with the card (Class2.StoreShapes).
using System;
using System.Collections.Generic;
using System.Drawing;

namespace RalsaLix.Class_Folder
{
    /// <summary>
    /// The points of the strokes in drawing order; points with the same ShapeNumber in a row belong
    /// to one stroke. [Serializable]: the list field's name and type form the saved layout.
    /// </summary>
    [Serializable]
    public class Shapes
    {
        private List<Shape> _Shapes = new List<Shape>();

        public void NewShape(Point L, float W, Color C, int ShapeNum)
        {
            _Shapes.Add(new Shape(L, W, C, ShapeNum));
        }

        public int NumberOfShapes()
        {
            return _Shapes.Count;
        }

        public Shape GetShape(int Index)
        {
            return _Shapes[Index];
        }
    }
}
