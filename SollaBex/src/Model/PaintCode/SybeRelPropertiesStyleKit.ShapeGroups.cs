/*
 * Provides cached drawing objects for the style kit, grouped into nested static classes that each
 * own a fixed set of SKPaint, SKPath, PaintCodeStaticLayout and PaintCodeShadow instances. Every
 * property checks its private static field, builds the object with its parameterless constructor
 * when the field is null, stores it, and returns it. The first read therefore allocates, and later
 * reads reuse that one instance. Nothing here sets a field back to null, so each object lives as
 * long as its type. Callers share these instances: whatever state one drawing pass leaves on a
 * paint or path is still there for the next pass unless that caller overwrites it.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// Keeps one paint and five paths. The classes are nested inside the partial style kit and
        /// marked internal, so code outside this assembly cannot reach them. Each nested class has
        /// its own fields, so ShapeGroup01.Path1 and DriveModeContinuousLowResources.Path1 are
        /// separate objects even though the layouts match.
        /// </summary>
        internal static class ShapeGroup01
        {
            /// <summary>
            /// Backing field that stays null until Paint1 is first read; it is only ever assigned
            /// inside that getter.
            /// </summary>
            static private SKPaint paint1;
            static private SKPath path1;
            static private SKPath path2;
            static private SKPath path3;
            static private SKPath path4;
            static private SKPath path5;
            /// <summary>
            /// On the first read paint1 is null, so a default SKPaint is created and stored; the
            /// second read skips the branch and returns that same object. Because the paint is
            /// reused, a caller must set every property it depends on, such as color or style,
            /// rather than assume defaults.
            /// </summary>
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            /// <summary>
            /// An SKPath keeps the contours added to it. Drawing code that appends to Path1 on each
            /// pass without clearing it first adds to whatever the previous pass left. The getter
            /// only creates the empty path; it never resets it.
            /// </summary>
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
            static public SKPath Path3 { get { if (path3 == null) { path3 = new SKPath(); } return path3; } }
            static public SKPath Path4 { get { if (path4 == null) { path4 = new SKPath(); } return path4; } }
            static public SKPath Path5 { get { if (path5 == null) { path5 = new SKPath(); } return path5; } }
        }

        /// <summary>
        /// Same shape as ShapeGroup01, one paint and five paths, but with fields of its own, so
        /// changing these objects has no effect on the ones in the other groups.
        /// </summary>
        internal static class DriveModeContinuousLowResources
        {
            static private SKPaint paint1;
            static private SKPath path1;
            static private SKPath path2;
            static private SKPath path3;
            static private SKPath path4;
            static private SKPath path5;
            /// <summary>
            /// Returns the single cached paint. Any stroke width or color set while drawing with it
            /// stays set when the next caller reads it.
            /// </summary>
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
            static public SKPath Path3 { get { if (path3 == null) { path3 = new SKPath(); } return path3; } }
            static public SKPath Path4 { get { if (path4 == null) { path4 = new SKPath(); } return path4; } }
            /// <summary>
            /// Path5 is created independently of Path1 through Path4. Reading it does not force the
            /// others into existence, and reading Path1 does not create path5.
            /// </summary>
            static public SKPath Path5 { get { if (path5 == null) { path5 = new SKPath(); } return path5; } }
        }

        /// <summary>
        /// Smaller set: one paint and two paths, each allocated only when its property is touched.
        /// A caller that reads just Paint1 and Path1 never allocates path2.
        /// </summary>
        internal static class DriveModeSilentResources
        {
            static private SKPaint paint1;
            static private SKPath path1;
            static private SKPath path2;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            /// <summary>
            /// The field is assigned once, on the first read that finds it null, and then returned
            /// unchanged on every later call.
            /// </summary>
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
        }

        /// <summary>
        /// One paint and four paths, so the class allocates five objects in all, each on the first
        /// read that finds its field null.
        /// </summary>
        internal static class ShapeGroup04
        {
            static private SKPaint paint1;
            static private SKPath path1;
            static private SKPath path2;
            static private SKPath path3;
            static private SKPath path4;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
            static public SKPath Path3 { get { if (path3 == null) { path3 = new SKPath(); } return path3; } }
            static public SKPath Path4 { get { if (path4 == null) { path4 = new SKPath(); } return path4; } }
        }

        /// <summary>
        /// Minimal group: a single paint and a single path. After both have been read, the class
        /// holds exactly two cached objects.
        /// </summary>
        internal static class ShapeGroup05
        {
            static private SKPaint paint1;
            static private SKPath path1;
            /// <summary>
            /// Reading Paint1 before Path1, or the reverse, makes no difference. The getters do not
            /// depend on each other, so no call order is needed.
            /// </summary>
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
        }

        /// <summary>
        /// One paint and three paths, following the same create-on-first-read rule as the groups
        /// above.
        /// </summary>
        internal static class ShapeGroup06
        {
            static private SKPaint paint1;
            static private SKPath path1;
            static private SKPath path2;
            static private SKPath path3;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
            static public SKPath Path3 { get { if (path3 == null) { path3 = new SKPath(); } return path3; } }
        }

        /// <summary>
        /// Same two-member layout as ShapeGroup05 but backed by separate fields, so the two groups
        /// never hand out the same paint or path.
        /// </summary>
        internal static class ShapeGroup07
        {
            static private SKPaint paint1;
            static private SKPath path1;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
        }

        /// <summary>
        /// First group that holds a PaintCodeStaticLayout, alongside two paints and a path.
        /// </summary>
        internal static class ShapeGroup08
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeStaticLayout layout1;
            static private SKPath path1;
            /// <summary>
            /// Disposing a paint obtained here would leave the field pointing at the disposed
            /// object, because the getter only recreates it when the field is null. Callers must
            /// therefore not dispose these cached objects.
            /// </summary>
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            /// <summary>
            /// Builds the layout with its parameterless constructor on first access. Whatever a
            /// caller later configures on it stays in place for every later reader, just as with
            /// the paints.
            /// </summary>
            static public PaintCodeStaticLayout Layout1 { get { if (layout1 == null) { layout1 = new PaintCodeStaticLayout(); } return layout1; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
        }

        /// <summary>
        /// Three paints, two layouts and one path. The field order interleaves paints and layouts,
        /// but order has no effect, since each field is initialized only by its own getter and none
        /// reads another.
        /// </summary>
        internal static class ShapeGroup09
        {
            static private SKPaint paint1;
            static private SKPath path1;
            static private SKPaint paint2;
            static private PaintCodeStaticLayout layout1;
            static private SKPaint paint3;
            static private PaintCodeStaticLayout layout2;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            /// <summary>
            /// Same path object on every read, so a caller that needs a fresh outline must clear it
            /// before adding contours.
            /// </summary>
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            /// <summary>
            /// Layout1 and Layout2 are distinct cached objects. Configuring one never changes the
            /// other, so two separately configured layouts can be kept side by side.
            /// </summary>
            static public PaintCodeStaticLayout Layout1 { get { if (layout1 == null) { layout1 = new PaintCodeStaticLayout(); } return layout1; } }
            static public SKPaint Paint3 { get { if (paint3 == null) { paint3 = new SKPaint(); } return paint3; } }
            static public PaintCodeStaticLayout Layout2 { get { if (layout2 == null) { layout2 = new PaintCodeStaticLayout(); } return layout2; } }
        }

        /// <summary>
        /// Same member types as ShapeGroup09, three paints, two layouts and one path, but in its
        /// own fields.
        /// </summary>
        internal static class ShapeGroup10
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeStaticLayout layout1;
            static private SKPaint paint3;
            static private PaintCodeStaticLayout layout2;
            static private SKPath path1;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeStaticLayout Layout1 { get { if (layout1 == null) { layout1 = new PaintCodeStaticLayout(); } return layout1; } }
            static public SKPaint Paint3 { get { if (paint3 == null) { paint3 = new SKPaint(); } return paint3; } }
            static public PaintCodeStaticLayout Layout2 { get { if (layout2 == null) { layout2 = new PaintCodeStaticLayout(); } return layout2; } }
            /// <summary>
            /// A reference taken from this getter and held by a caller keeps reflecting later
            /// changes made through the property, because both point at one object.
            /// </summary>
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
        }

        /// <summary>
        /// Adds two PaintCodeShadow objects to four paints, two layouts and a path, making nine
        /// cached objects once every getter has been read.
        /// </summary>
        internal static class ShapeGroup11
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private SKPaint paint3;
            static private PaintCodeStaticLayout layout1;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPaint paint4;
            static private PaintCodeStaticLayout layout2;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public SKPaint Paint3 { get { if (paint3 == null) { paint3 = new SKPaint(); } return paint3; } }
            static public PaintCodeStaticLayout Layout1 { get { if (layout1 == null) { layout1 = new PaintCodeStaticLayout(); } return layout1; } }
            /// <summary>
            /// Creates the shadow with PaintCodeShadow's parameterless constructor and caches it.
            /// Later readers see whatever settings the previous reader left on it.
            /// </summary>
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPaint Paint4 { get { if (paint4 == null) { paint4 = new SKPaint(); } return paint4; } }
            static public PaintCodeStaticLayout Layout2 { get { if (layout2 == null) { layout2 = new PaintCodeStaticLayout(); } return layout2; } }
        }

        /// <summary>
        /// Two paints, two shadows and two paths, with no layouts.
        /// </summary>
        internal static class ShapeGroup12
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPath path2;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            /// <summary>
            /// The second paint is independent of the first. Settings changed on Paint2 never show
            /// up on Paint1.
            /// </summary>
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
        }

        /// <summary>
        /// Same nine members as ShapeGroup11 in the same order, kept in separate fields so the two
        /// groups do not share state.
        /// </summary>
        internal static class ShapeGroup13
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private SKPaint paint3;
            static private PaintCodeStaticLayout layout1;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPaint paint4;
            static private PaintCodeStaticLayout layout2;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public SKPaint Paint3 { get { if (paint3 == null) { paint3 = new SKPaint(); } return paint3; } }
            static public PaintCodeStaticLayout Layout1 { get { if (layout1 == null) { layout1 = new PaintCodeStaticLayout(); } return layout1; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPaint Paint4 { get { if (paint4 == null) { paint4 = new SKPaint(); } return paint4; } }
            static public PaintCodeStaticLayout Layout2 { get { if (layout2 == null) { layout2 = new PaintCodeStaticLayout(); } return layout2; } }
        }

        /// <summary>
        /// Two paints, two shadows and three paths. ShapeGroup16, 17 and 18 repeat this exact
        /// layout, each with its own storage.
        /// </summary>
        internal static class ShapeGroup14
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPath path2;
            static private SKPath path3;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            /// <summary>
            /// Each of the three paths is cached on its own. Reading Path3 alone allocates only
            /// path3 and leaves path1 and path2 null.
            /// </summary>
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
            static public SKPath Path3 { get { if (path3 == null) { path3 = new SKPath(); } return path3; } }
        }

        /// <summary>
        /// Two paints, two shadows and a single path.
        /// </summary>
        internal static class ShapeGroup15
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
        }

        /// <summary>
        /// Same layout as ShapeGroup14. Every getter here returns the same object on every call,
        /// for as long as the type lives.
        /// </summary>
        internal static class ShapeGroup16
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPath path2;
            static private SKPath path3;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
            static public SKPath Path3 { get { if (path3 == null) { path3 = new SKPath(); } return path3; } }
        }

        /// <summary>
        /// Same two paints, two shadows and three paths as ShapeGroup16, held in fields of its own.
        /// </summary>
        internal static class ShapeGroup17
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPath path2;
            static private SKPath path3;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
            static public SKPath Path3 { get { if (path3 == null) { path3 = new SKPath(); } return path3; } }
        }

        /// <summary>
        /// Again two paints, two shadows and three paths. These objects are distinct from the
        /// identically named ones in ShapeGroup14, 16 and 17.
        /// </summary>
        internal static class ShapeGroup18
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPath path2;
            static private SKPath path3;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
            static public SKPath Path3 { get { if (path3 == null) { path3 = new SKPath(); } return path3; } }
        }

        /// <summary>
        /// Two paints, two shadows and two paths. ShapeGroup20 and 21 match it member for member.
        /// </summary>
        internal static class ShapeGroup19
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPath path2;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
        }

        /// <summary>
        /// Same six members as ShapeGroup19, cached separately from it.
        /// </summary>
        internal static class ShapeGroup20
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPath path2;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
        }

        /// <summary>
        /// The third group with this six-member layout. Its paints and shadows are separate
        /// objects, so settings made here do not carry into ShapeGroup19 or 20.
        /// </summary>
        internal static class ShapeGroup21
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPath path2;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
        }

        /// <summary>
        /// Largest group: two paints, two shadows and fourteen paths, which makes eighteen cached
        /// objects once each property has been read.
        /// </summary>
        internal static class ShapeGroup22
        {
            static private SKPaint paint1;
            static private SKPaint paint2;
            static private PaintCodeShadow shadow1;
            static private PaintCodeShadow shadow2;
            static private SKPath path1;
            static private SKPath path2;
            static private SKPath path3;
            static private SKPath path4;
            static private SKPath path5;
            /// <summary>
            /// Paths are allocated only on demand. A drawing pass that touches Path1 through Path6
            /// leaves path7 through path14 null and unallocated.
            /// </summary>
            static private SKPath path6;
            static private SKPath path7;
            static private SKPath path8;
            static private SKPath path9;
            static private SKPath path10;
            static private SKPath path11;
            static private SKPath path12;
            static private SKPath path13;
            static private SKPath path14;
            static public SKPaint Paint1 { get { if (paint1 == null) { paint1 = new SKPaint(); } return paint1; } }
            static public SKPaint Paint2 { get { if (paint2 == null) { paint2 = new SKPaint(); } return paint2; } }
            static public PaintCodeShadow Shadow1 { get { if (shadow1 == null) { shadow1 = new PaintCodeShadow(); } return shadow1; } }
            static public PaintCodeShadow Shadow2 { get { if (shadow2 == null) { shadow2 = new PaintCodeShadow(); } return shadow2; } }
            /// <summary>
            /// Like every path getter here, this returns the cached path with its existing
            /// contours; only the first call yields an empty one.
            /// </summary>
            static public SKPath Path1 { get { if (path1 == null) { path1 = new SKPath(); } return path1; } }
            static public SKPath Path2 { get { if (path2 == null) { path2 = new SKPath(); } return path2; } }
            static public SKPath Path3 { get { if (path3 == null) { path3 = new SKPath(); } return path3; } }
            static public SKPath Path4 { get { if (path4 == null) { path4 = new SKPath(); } return path4; } }
            static public SKPath Path5 { get { if (path5 == null) { path5 = new SKPath(); } return path5; } }
            static public SKPath Path6 { get { if (path6 == null) { path6 = new SKPath(); } return path6; } }
            static public SKPath Path7 { get { if (path7 == null) { path7 = new SKPath(); } return path7; } }
            static public SKPath Path8 { get { if (path8 == null) { path8 = new SKPath(); } return path8; } }
            static public SKPath Path9 { get { if (path9 == null) { path9 = new SKPath(); } return path9; } }
            static public SKPath Path10 { get { if (path10 == null) { path10 = new SKPath(); } return path10; } }
            static public SKPath Path11 { get { if (path11 == null) { path11 = new SKPath(); } return path11; } }
            static public SKPath Path12 { get { if (path12 == null) { path12 = new SKPath(); } return path12; } }
            static public SKPath Path13 { get { if (path13 == null) { path13 = new SKPath(); } return path13; } }
            /// <summary>
            /// Last of the fourteen path getters. Like the others it never clears the path, so
            /// contours added by an earlier pass remain unless the caller resets it.
            /// </summary>
            static public SKPath Path14 { get { if (path14 == null) { path14 = new SKPath(); } return path14; } }
        }
    }
}
