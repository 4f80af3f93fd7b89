// Stand-in for Microsoft.SmallBasic.Library, which no registry here serves: only what src/ calls.
using System;
using System.Globalization;
using System.Threading;

namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        private readonly string text;

        private Primitive(string text) {
            this.text = text;
        }

        /// <summary>
        /// Text that is not a number throws here, and so does a default Primitive whose text is
        /// null, unlike Small Basic, which reads such values as 0.
        /// </summary>
        internal double Number {
            get {
                return double.Parse(text, CultureInfo.InvariantCulture);
            }
        }

        public static implicit operator Primitive(string value) {
            return new Primitive(value);
        }

        public static implicit operator Primitive(double value) {
            return new Primitive(value.ToString(CultureInfo.InvariantCulture));
        }

        private static Primitive FromBoolean(bool value) {
            return new Primitive(value ? "True" : "False");
        }

        public static Primitive operator -(Primitive value) {
            return -value.Number;
        }

        public static Primitive operator +(Primitive left, Primitive right) {
            return left.Number + right.Number;
        }

        public static Primitive operator *(Primitive left, Primitive right) {
            return left.Number * right.Number;
        }

        public static Primitive operator <(Primitive left, Primitive right) {
            return FromBoolean(left.Number < right.Number);
        }

        public static Primitive operator >(Primitive left, Primitive right) {
            return FromBoolean(left.Number > right.Number);
        }

        public static Primitive operator <=(Primitive left, Primitive right) {
            return FromBoolean(left.Number <= right.Number);
        }

        public static Primitive operator >=(Primitive left, Primitive right) {
            return FromBoolean(left.Number >= right.Number);
        }

        public static bool ConvertToBoolean(Primitive value) {
            return value.text == "True";
        }

        public override string ToString() {
            return text;
        }
    }

    public static class TextWindow {
        private static bool visible;

        public static void WriteLine(Primitive value) {
            Console.WriteLine(value);
            visible = true;
        }

        public static void PauseIfVisible() {
            if (!visible) {
                return;
            }
            if (Console.IsInputRedirected) {
                Console.Read();
            } else {
                Console.ReadKey(true);
            }
        }
    }

    public static class Program {
        public static void Delay(Primitive milliseconds) {
            Thread.Sleep((int)milliseconds.Number);
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        public static void BeginProgram() {
            // The console needs nothing set up.
        }

        public static void EndProgram() {
            Console.Out.Flush();
        }
    }
}
