/*
 * A serializable record of a drawn shape: a Point location, float width, Color and integer
 * ShapeNumber, all public fields filled by its constructor.
 */
using System;
using System.Drawing;

namespace RalsaLix.Class_Folder
{
    [Serializable]
    public class Shape
    {
        public Point Location;        //Location of shape.
        public float Width;
        public Color Colour;
        public int ShapeNumber;

        //Only constructor.
        public Shape(Point L, float W, Color C, int S)
        {
            Location = L;
            Width = W;
            Colour = C;
            ShapeNumber = S;
        }
    }
}
