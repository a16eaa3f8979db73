/*
 * Console debugging and geometry helpers for Xamarin.Forms element trees. One pair of methods
 * prints an indented dump of an element's descendants, and another prints its chain of parents.
 * Two extension methods walk the Parent links upward: one finds the nearest element of a given
 * type, and the other adds up bounds offsets to get a position. The only shared state is the two
 * default colors.
 */
using System;

namespace DalveNix {

    /// <summary>
    /// Various useful utilities.
    /// </summary>
    public static class UgiFormsUtil {

        internal static Xamarin.Forms.Color DEFAULT_THEME_COLOR = Xamarin.Forms.Color.FromHex("446bcd");
        internal static Xamarin.Forms.Color DEFAULT_TEXT_COLOR_ON_THEME_COLOR = Xamarin.Forms.Color.White;

        /// <summary>
        /// Each level is indented two spaces, and visual elements also print their bounds. The walk
        /// descends only into Layout&lt;View&gt; children and Frame content, so any other container
        /// ends the recursion at that element.
        /// </summary>
        private static void LogViewTree(Xamarin.Forms.Element e, int depth) {
            for (int i=0; i<depth; i++) {
                Console.Write("  ");
            }
            if (e is Xamarin.Forms.VisualElement) {
                Xamarin.Forms.VisualElement visual = e as Xamarin.Forms.VisualElement;
                Console.WriteLine(visual + ": bounds: " + visual.Bounds.Left + ", " + visual.Bounds.Top + ", " + visual.Bounds.Right + ", " + visual.Bounds.Bottom);
            } else {
                Console.WriteLine(e);
            }
           if (e is Xamarin.Forms.Layout<Xamarin.Forms.View>) {
                var parent = e as Xamarin.Forms.Layout<Xamarin.Forms.View>;
                for (int i=0; i<parent.Children.Count; i++) {
                    LogViewTree(parent.Children[i], depth+1);
                }
            
            } else if (e is Xamarin.Forms.Frame) {
                LogViewTree((e as Xamarin.Forms.Frame).Content, depth+1);
            }
        }

        public static void LogViewTree(Xamarin.Forms.Element root, string message="") {
            Console.WriteLine("------------------------- Tree from: " + message + " -------------------------------");
            LogViewTree(root, 0);
        }

        public static void LogViewParents(Xamarin.Forms.Element e, string message="") {
            Console.WriteLine("------------------------- Parents from: " + message + " -------------------------------");
            for (; e!=null; e=e.Parent) {
                if (e is Xamarin.Forms.VisualElement) {
                    Xamarin.Forms.VisualElement visual = e as Xamarin.Forms.VisualElement;
                    Console.WriteLine(visual + ": bounds: " + visual.Bounds.Left + ", " + visual.Bounds.Top + ", " + visual.Bounds.Right + ", " + visual.Bounds.Bottom);
                } else {
                    Console.WriteLine(e);
                }
            }
        }

        /// <summary>
        /// The start element is tested first, so an element that already matches T is returned as
        /// is. Returns null when no ancestor matches or when e is null.
        /// </summary>
        public static T GetParentOfType<T>(this Xamarin.Forms.Element e) where T: Xamarin.Forms.Element {
            for (; e!=null; e=e.Parent) {
                if (e is T) {
                    return (T) e;
                }
            }
            return null;
        }

        /// <summary>
        /// Offsets add up through every visual ancestor, including the topmost one. For example, an
        /// element at Left 10 in a layout at Left 20 on a page at Left 0 gives x = 30. The size
        /// comes from e itself, so e must not be null.
        /// </summary>
        public static Xamarin.Forms.Rectangle GetAbsoluteBounds(this Xamarin.Forms.VisualElement e) {
            double x = 0;
            double y = 0;
            for (Xamarin.Forms.VisualElement f=e; f!=null; f=f.Parent as Xamarin.Forms.VisualElement) {
                x += f.Bounds.Left;
                y += f.Bounds.Top;
                if (!(f.Parent is Xamarin.Forms.VisualElement)) {
                    break;
                }
            }
            return new Xamarin.Forms.Rectangle(x, y, e.Width, e.Height);
        }
	}
}
