// Stand-in for Microsoft.SmallBasic.Library, the language's runtime, which no registry serves: only
// the members that _Main calls, on one Windows Forms window.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public sealed class Primitive
    {
        private readonly string text;

        private Primitive(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// Throws on text that is not a number in this stub, unlike Small Basic, which reads such
        /// text as zero.
        /// </summary>
        internal double Number => double.Parse(text, CultureInfo.InvariantCulture);

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(int number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

        public static implicit operator Primitive(double number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

        /// <summary>
        /// Always joins the two texts here, unlike Small Basic, which adds the values when both are
        /// numbers.
        /// </summary>
        public static Primitive operator +(Primitive first, Primitive second) => new Primitive(first.text + second.text);

        public override string ToString() => text;
    }

    public static class Program
    {
        public static Primitive Directory => Path.GetDirectoryName(new Uri(typeof(Program).Assembly.CodeBase).LocalPath);
    }

    public static class GraphicsWindow
    {
        internal static Form Window;

        public static Primitive Title
        {
            set { Window.Text = value.ToString(); }
        }

        public static Primitive BackgroundColor
        {
            set { Window.BackColor = ColorTranslator.FromHtml(value.ToString()); }
        }

        public static Primitive Width
        {
            set { Window.ClientSize = new Size((int)value.Number, Window.ClientSize.Height); }
        }

        public static Primitive Height
        {
            set { Window.ClientSize = new Size(Window.ClientSize.Width, (int)value.Number); }
        }

        internal static Image LoadImage(Primitive imageName)
        {
            return Image.FromFile(imageName.ToString().Replace('\\', Path.DirectorySeparatorChar));
        }

        public static void DrawResizedImage(Primitive imageName, Primitive x, Primitive y, Primitive width, Primitive height)
        {
            var image = LoadImage(imageName);
            var place = new RectangleF((float)x.Number, (float)y.Number, (float)width.Number, (float)height.Number);
            Window.Paint += (sender, e) => e.Graphics.DrawImage(image, place);
        }
    }

    public static class Shapes
    {
        internal static Control Find(Primitive shapeName) => GraphicsWindow.Window.Controls[shapeName.ToString()];

        public static Primitive AddImage(Primitive imageName)
        {
            var image = GraphicsWindow.LoadImage(imageName);
            var shape = new PictureBox { Image = image, Size = image.Size, SizeMode = PictureBoxSizeMode.StretchImage };
            shape.Name = "Image" + (GraphicsWindow.Window.Controls.Count + 1);
            GraphicsWindow.Window.Controls.Add(shape);
            shape.BringToFront();
            return shape.Name;
        }

        public static void Move(Primitive shapeName, Primitive x, Primitive y)
        {
            Find(shapeName).Location = new Point((int)x.Number, (int)y.Number);
        }

        public static void Animate(Primitive shapeName, Primitive x, Primitive y, Primitive duration)
        {
            var shape = Find(shapeName);
            var start = shape.Location;
            double targetX = x.Number, targetY = y.Number, time = duration.Number;
            var clock = Stopwatch.StartNew();
            (shape.Tag as Timer)?.Dispose();
            var timer = new Timer { Interval = 20 };
            shape.Tag = timer;
            timer.Tick += (sender, e) =>
            {
                var done = Math.Min(1, clock.ElapsedMilliseconds / time);
                shape.Location = new Point((int)(start.X + (targetX - start.X) * done), (int)(start.Y + (targetY - start.Y) * done));
                if (done == 1)
                {
                    timer.Dispose();
                }
            };
            timer.Start();
        }
    }

    public static class Sound
    {
        // A plain stand-in for the sound device, since there is none here: it plays nothing.
        public static void Play(Primitive filePath)
        {
            Console.WriteLine("Sound.Play: " + filePath);
        }
    }

    public static class TextWindow
    {
        /// <summary>
        /// Does nothing in this stub, unlike Small Basic, which waits for a key press while the
        /// text window is open.
        /// </summary>
        public static void PauseIfVisible()
        {
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
            GraphicsWindow.Window = new Form();
        }

        public static void EndProgram()
        {
            Application.Run(GraphicsWindow.Window);
        }
    }
}
