// Stand-in for the FC extension's FCControls, which no registry serves: its controls are the image
// shapes of the Microsoft.SmallBasic.Library stand-in, which also take mouse-down events.
using System.Linq;
using System.Reflection;
using Microsoft.SmallBasic.Library;

namespace FC
{
    public static class FCControls
    {
        public static Primitive AddImage(Primitive imagePath) => Shapes.AddImage(imagePath);

        public static void SetWidth(Primitive controlName, Primitive width)
        {
            Shapes.Find(controlName).Width = (int)width.Number;
        }

        public static void Move(Primitive controlName, Primitive x, Primitive y) => Shapes.Move(controlName, x, y);

        public static void MoveAsAnimation(Primitive controlName, Primitive x, Primitive y, Primitive duration) => Shapes.Animate(controlName, x, y, duration);

        public static void RegisterMouseDownEvent(Primitive controlName, Primitive handlerName)
        {
            var handler = Assembly.GetCallingAssembly().GetTypes()
                .Select(type => type.GetMethod(handlerName.ToString(), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .First(method => method != null);
            Shapes.Find(controlName).MouseDown += (sender, e) => handler.Invoke(null, null);
        }
    }
}
