using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace RalsaLix.Class_Folder
{
    /// <summary>
    /// Reads a card or template file only as the list of Class2 records that the save code writes:
    /// each type the file names must be one that a saved design holds (the records, their pictures,
    /// fonts, colours, enums, drawn strokes and the Excel data table). Any other type is refused
    /// before an object of it is made, so the reader's catch reports the file as not valid.
    /// </summary>
    sealed class DesignFileBinder : SerializationBinder
    {
        private static readonly Type[] designTypes =
        {
            typeof(List<Class2>), typeof(Class2), typeof(Bitmap), typeof(Font), typeof(FontStyle), typeof(GraphicsUnit),
            typeof(Color), typeof(Point), typeof(StringAlignment), typeof(DashStyle), typeof(LinearGradientMode), typeof(LineCap),
            typeof(ImageLayout), typeof(Border3DStyle), typeof(OrientAbleTextControls.Direction), typeof(OrientAbleTextControls.Orientation),
            typeof(RalsaLix.CustomControls.ShapeType2), typeof(LineDirection), typeof(ShapeControl.ShapeType), typeof(ShapeControl2.ShapeType),
            typeof(Shapes), typeof(List<Shape>), typeof(Shape), typeof(DataTable), typeof(Version)
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (Array.IndexOf(designTypes, type) < 0)
            {
                throw new SerializationException(typeName + " is not part of a saved design.");
            }
            return type;
        }
    }
}
