/*
 * Holds the drawing objects for SybeRelPropertiesStyleKit in nested static classes, each acting as
 * a cache for one group of drawing code. Each public property returns the object in its private
 * static field. It creates that object with a parameterless constructor on the first read and
 * returns the same instance on every later read, so all callers of one property share a single
 * SKPaint, SKPath, PaintCodeShadow or PaintCodeStaticLayout for the life of the process. The
 * objects are shared and mutable, so whatever one drawing pass sets on them is still there for the
 * next, and code using them has to set or clear what it relies on each time. CanvasBounds differs
 * from the rest: it holds a plain rectangle field that is set once, when its class is initialized.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// Besides two paints and a path, this cache keeps two PaintCodeShadow objects. Like every
        /// entry here, each is built on first access and then handed back to every later caller, so
        /// settings one drawing call puts on Shadow1 are seen by the next.
        /// </summary>
        internal static class ShadowStyles
        {
            #region Cache

            /// <summary>
            /// The backing field is null until Paint1 is first read. It is private, so only the
            /// accessor below ever assigns it.
            /// </summary>
            private static SKPaint paint1;
            /// <summary>
            /// On the first read paint1 is null, so the right side of ?? runs: the parenthesised
            /// assignment stores a new SKPaint and yields that same object as the result. A second
            /// read finds the field set and returns the identical instance without allocating.
            /// Callers must not dispose the returned paint, because the field would stay non-null
            /// and later reads would receive the disposed object.
            /// </summary>
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPaint paint2;
            public static SKPaint Paint2 => paint2 ?? (paint2 = new SKPaint());
            /// <summary>
            /// PaintCodeShadow is built with its parameterless constructor, so its state is
            /// whatever that constructor sets until a caller changes it.
            /// </summary>
            private static PaintCodeShadow shadow1;
            public static PaintCodeShadow Shadow1 => shadow1 ?? (shadow1 = new PaintCodeShadow());
            private static PaintCodeShadow shadow2;
            public static PaintCodeShadow Shadow2 => shadow2 ?? (shadow2 = new PaintCodeShadow());
            private static SKPath path1;
            /// <summary>
            /// An SKPath keeps every contour added to it. Drawing code that builds a figure in this
            /// shared path therefore adds to whatever an earlier call left there, unless it clears
            /// the path first.
            /// </summary>
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());

            #endregion
        }

        /// <summary>
        /// Caches one paint and six paths. The numbers in the names only tell the entries apart;
        /// which figure each path holds depends entirely on the code that fills it.
        /// </summary>
        internal static class IconPaths
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());
            private static SKPath path5;
            public static SKPath Path5 => path5 ?? (path5 = new SKPath());
            private static SKPath path6;
            public static SKPath Path6 => path6 ?? (path6 = new SKPath());

            #endregion
        }

        /// <summary>
        /// Uses the same lazy pattern for one paint and four paths. Each property is independent,
        /// so reading Path3 creates only path3 and leaves the other fields null.
        /// </summary>
        internal static class ToggleStyles
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());

            #endregion
        }

        /// <summary>
        /// Unlike the other caches, this one builds nothing lazily. Bounds is a public static field
        /// initialized when the class is first used, with left 0, top 0, right 240 and bottom 120,
        /// giving a 240 by 120 rectangle at the origin.
        /// </summary>
        internal static class CanvasBounds
        {
            #region Cache

            /// <summary>
            /// SKRect is a struct, so reading Bounds gives a copy, and changing that copy leaves
            /// the field alone. The field is not readonly, though, so assigning a new rectangle to
            /// CanvasBounds.Bounds changes it for every later reader.
            /// </summary>
            public static SKRect Bounds = new SKRect(0, 0, 240f, 120f);

            #endregion
        }

        /// <summary>
        /// Mixes two paints, a path and a PaintCodeStaticLayout. The two paints are separate
        /// instances, so settings applied to Paint1 do not carry over to Paint2.
        /// </summary>
        internal static class LayoutStyles
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPaint paint2;
            public static SKPaint Paint2 => paint2 ?? (paint2 = new SKPaint());
            /// <summary>
            /// Layout1 is created with a parameterless constructor and then shared, so any state
            /// one caller puts into it remains for the next caller until replaced.
            /// </summary>
            private static PaintCodeStaticLayout layout1;
            public static PaintCodeStaticLayout Layout1 => layout1 ?? (layout1 = new PaintCodeStaticLayout());

            #endregion
        }

        /// <summary>
        /// Holds only a paint and a layout. Its Layout1 is a different object from
        /// LayoutStyles.Layout1 despite the same property name, because each nested class has its
        /// own private backing field.
        /// </summary>
        internal static class TextStyles
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static PaintCodeStaticLayout layout1;
            public static PaintCodeStaticLayout Layout1 => layout1 ?? (layout1 = new PaintCodeStaticLayout());

            #endregion
        }

        /// <summary>
        /// One paint and five paths, each created on its own first read. A path that is never read
        /// is never allocated, so this class only costs memory for the properties actually used.
        /// </summary>
        internal static class ButtonStyles2
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());
            private static SKPath path5;
            public static SKPath Path5 => path5 ?? (path5 = new SKPath());

            #endregion
        }

        /// <summary>
        /// Seven paths plus one paint follow the same get-or-create rule. Every property hands out
        /// the same instance on each call, so two drawing routines that both use Path1 work on one
        /// shared path and must not interleave their building of it.
        /// </summary>
        internal static class CheckboxStyles
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());
            private static SKPath path5;
            public static SKPath Path5 => path5 ?? (path5 = new SKPath());
            private static SKPath path6;
            public static SKPath Path6 => path6 ?? (path6 = new SKPath());
            private static SKPath path7;
            public static SKPath Path7 => path7 ?? (path7 = new SKPath());

            #endregion
        }

        /// <summary>
        /// Paint1 and three paths. The first read allocates and stores, and no getter ever replaces
        /// an existing object, so code outside the class cannot reset a field to a fresh instance.
        /// </summary>
        internal static class SliderStyles2
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());

            #endregion
        }

        /// <summary>
        /// Has the same shape as SliderStyles2 but its own fields, so the two classes never share a
        /// paint or path.
        /// </summary>
        internal static class TabStyles2
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());

            #endregion
        }

        /// <summary>
        /// A paint and two paths under the same lazy rule. All state is static, so once created
        /// these objects live for the rest of the process; nothing in this class releases them.
        /// </summary>
        internal static class MenuStyles2
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());

            #endregion
        }

        /// <summary>
        /// A paint and three paths, independent of every other cache even where the property names
        /// match.
        /// </summary>
        internal static class ListStyles
        {
            #region Cache

            /// <summary>
            /// Static reference fields start as null when the class is loaded, which is why the
            /// first ?? check in the accessor below takes the creating branch.
            /// </summary>
            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());

            #endregion
        }

        /// <summary>
        /// Three paths and a paint. A stroke width, color or style that one caller sets on Paint1
        /// stays in force for every later user of ScrollStyles2.Paint1.
        /// </summary>
        internal static class ScrollStyles2
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());

            #endregion
        }

        /// <summary>
        /// One paint and seven paths. Because each property returns the same object every time, a
        /// figure left in Path7 by one drawing pass is still in it when the next pass reads Path7.
        /// </summary>
        internal static class BadgeStyles2
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());
            private static SKPath path5;
            public static SKPath Path5 => path5 ?? (path5 = new SKPath());
            private static SKPath path6;
            public static SKPath Path6 => path6 ?? (path6 = new SKPath());
            private static SKPath path7;
            public static SKPath Path7 => path7 ?? (path7 = new SKPath());

            #endregion
        }

        /// <summary>
        /// Seven paths and a paint, cached exactly as in BadgeStyles2 but in separate static
        /// fields, so the two classes never affect each other's objects.
        /// </summary>
        internal static class DialogStyles2
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());
            private static SKPath path5;
            public static SKPath Path5 => path5 ?? (path5 = new SKPath());
            private static SKPath path6;
            public static SKPath Path6 => path6 ?? (path6 = new SKPath());
            private static SKPath path7;
            public static SKPath Path7 => path7 ?? (path7 = new SKPath());

            #endregion
        }

        /// <summary>
        /// Despite the similar name, this cache is unrelated to IconPaths. It has its own paint and
        /// seven paths, and Path1 here is a different SKPath from IconPaths.Path1.
        /// </summary>
        internal static class IconStyles2
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());
            private static SKPath path5;
            public static SKPath Path5 => path5 ?? (path5 = new SKPath());
            private static SKPath path6;
            public static SKPath Path6 => path6 ?? (path6 = new SKPath());
            private static SKPath path7;
            public static SKPath Path7 => path7 ?? (path7 = new SKPath());

            #endregion
        }

        /// <summary>
        /// The largest cache, with one paint and eighteen paths from Path1 to Path18. Each property
        /// must keep returning the field with its own number: a property pointing at another path's
        /// field would quietly share that path with a second property.
        /// </summary>
        internal static class HeaderStyles2
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());
            private static SKPath path5;
            public static SKPath Path5 => path5 ?? (path5 = new SKPath());
            private static SKPath path6;
            public static SKPath Path6 => path6 ?? (path6 = new SKPath());
            private static SKPath path7;
            public static SKPath Path7 => path7 ?? (path7 = new SKPath());
            private static SKPath path8;
            public static SKPath Path8 => path8 ?? (path8 = new SKPath());
            private static SKPath path9;
            public static SKPath Path9 => path9 ?? (path9 = new SKPath());
            private static SKPath path10;
            public static SKPath Path10 => path10 ?? (path10 = new SKPath());
            private static SKPath path11;
            public static SKPath Path11 => path11 ?? (path11 = new SKPath());
            private static SKPath path12;
            public static SKPath Path12 => path12 ?? (path12 = new SKPath());
            private static SKPath path13;
            public static SKPath Path13 => path13 ?? (path13 = new SKPath());
            private static SKPath path14;
            public static SKPath Path14 => path14 ?? (path14 = new SKPath());
            private static SKPath path15;
            public static SKPath Path15 => path15 ?? (path15 = new SKPath());
            private static SKPath path16;
            public static SKPath Path16 => path16 ?? (path16 = new SKPath());
            private static SKPath path17;
            public static SKPath Path17 => path17 ?? (path17 = new SKPath());
            private static SKPath path18;
            public static SKPath Path18 => path18 ?? (path18 = new SKPath());

            #endregion
        }

        /// <summary>
        /// One paint and fourteen paths, each created only when its property is first read and then
        /// reused for every later read.
        /// </summary>
        internal static class FocusAreaGraphics
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());
            private static SKPath path5;
            public static SKPath Path5 => path5 ?? (path5 = new SKPath());
            private static SKPath path6;
            public static SKPath Path6 => path6 ?? (path6 = new SKPath());
            private static SKPath path7;
            public static SKPath Path7 => path7 ?? (path7 = new SKPath());
            private static SKPath path8;
            public static SKPath Path8 => path8 ?? (path8 = new SKPath());
            private static SKPath path9;
            public static SKPath Path9 => path9 ?? (path9 = new SKPath());
            private static SKPath path10;
            public static SKPath Path10 => path10 ?? (path10 = new SKPath());
            private static SKPath path11;
            public static SKPath Path11 => path11 ?? (path11 = new SKPath());
            private static SKPath path12;
            public static SKPath Path12 => path12 ?? (path12 = new SKPath());
            private static SKPath path13;
            public static SKPath Path13 => path13 ?? (path13 = new SKPath());
            private static SKPath path14;
            public static SKPath Path14 => path14 ?? (path14 = new SKPath());

            #endregion
        }

        /// <summary>
        /// One paint and eleven paths, kept under the same rule: create on first access, then share
        /// the single instance with every caller.
        /// </summary>
        internal static class TooltipStyles2
        {
            #region Cache

            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());
            private static SKPath path5;
            public static SKPath Path5 => path5 ?? (path5 = new SKPath());
            private static SKPath path6;
            public static SKPath Path6 => path6 ?? (path6 = new SKPath());
            private static SKPath path7;
            public static SKPath Path7 => path7 ?? (path7 = new SKPath());
            private static SKPath path8;
            public static SKPath Path8 => path8 ?? (path8 = new SKPath());
            private static SKPath path9;
            public static SKPath Path9 => path9 ?? (path9 = new SKPath());
            private static SKPath path10;
            public static SKPath Path10 => path10 ?? (path10 = new SKPath());
            private static SKPath path11;
            public static SKPath Path11 => path11 ?? (path11 = new SKPath());

            #endregion
        }

        internal static partial class FlagPaths
        {
            #region Cache

            /// <summary>
            /// FlagPaths is declared partial, so all of its declarations share these fields. As
            /// elsewhere, Paint1 and Path1 to Path7 are created on first read and then reused.
            /// </summary>
            private static SKPaint paint1;
            public static SKPaint Paint1 => paint1 ?? (paint1 = new SKPaint());
            private static SKPath path1;
            public static SKPath Path1 => path1 ?? (path1 = new SKPath());
            private static SKPath path2;
            public static SKPath Path2 => path2 ?? (path2 = new SKPath());
            private static SKPath path3;
            public static SKPath Path3 => path3 ?? (path3 = new SKPath());
            private static SKPath path4;
            public static SKPath Path4 => path4 ?? (path4 = new SKPath());
            private static SKPath path5;
            public static SKPath Path5 => path5 ?? (path5 = new SKPath());
            private static SKPath path6;
            public static SKPath Path6 => path6 ?? (path6 = new SKPath());
            private static SKPath path7;
            public static SKPath Path7 => path7 ?? (path7 = new SKPath());
            /// <summary>
            /// Unlike the fields above, flagPathA to flagPathD have no lazy accessor. Being
            /// private, they can only be read or set inside FlagPaths, and each holds null until
            /// something in that class assigns it.
            /// </summary>
            private static SKPath flagPathA;
            private static SKPath flagPathB;
            private static SKPath flagPathC;
            private static SKPath flagPathD;

            #endregion
        }
    }
}
