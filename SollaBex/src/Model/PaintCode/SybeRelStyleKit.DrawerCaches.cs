/*
 * Lazily created SkiaSharp paints, paths, shadows, gradients and layouts are held in static fields
 * and reused by drawing code instead of being allocated on every draw. Each nested static class
 * groups the objects one set of drawing steps uses. Every getter applies the same null-coalescing
 * pattern: the first read creates the object, stores it in its field and returns it, and every
 * later read returns that same instance. Since instances are shared process-wide, settings left on
 * a paint or contours left in a path carry over to the next caller. Nothing here disposes them;
 * they live as long as the static fields hold them.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        internal static partial class MiscAssets
        {
            /// <summary>
            /// FirstPath is backed by the field auxPath, not by a field named firstPath, so any
            /// code that clears or reassigns auxPath directly changes what FirstPath returns.
            /// </summary>
            public static SKPath FirstPath => auxPath ?? (auxPath = new SKPath());
            /// <summary>
            /// Same lazy pattern as FirstPath, backed by secondPath; the two getters never return
            /// the same object, because each fills its own field.
            /// </summary>
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
        }

        /// <summary>
        /// Two paints, two shadow objects and three paths, each created on first read.
        /// PrimaryShadow and SecondaryShadow are separate PaintCodeShadow instances, so configuring
        /// one leaves the other untouched.
        /// </summary>
        internal static class ShadowedPaintCache
        {
            /// <summary>
            /// Null until PrimaryPaint is first read; the getter below is the only assignment to it
            /// in this class, and after that it is never null again.
            /// </summary>
            private static SKPaint primaryPaint;
            private static SKPaint secondaryPaint;
            private static PaintCodeShadow primaryShadow;
            private static PaintCodeShadow secondaryShadow;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            /// <summary>
            /// Example trace: on the first read primaryPaint is null, so the right side of ?? runs,
            /// a new SKPaint is stored and the assignment expression yields that same paint. On the
            /// second read the field is non-null and is returned directly, with no allocation.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPaint SecondaryPaint => secondaryPaint ?? (secondaryPaint = new SKPaint());
            /// <summary>
            /// Returns one shared shadow object, so values set on it by one draw are still present
            /// at the next unless the caller sets them again.
            /// </summary>
            public static PaintCodeShadow PrimaryShadow => primaryShadow ?? (primaryShadow = new PaintCodeShadow());
            public static PaintCodeShadow SecondaryShadow => secondaryShadow ?? (secondaryShadow = new PaintCodeShadow());
            /// <summary>
            /// Paths here are returned as the same object on each read, so a routine building
            /// geometry into one must reset it first; otherwise SkiaSharp appends the new contours
            /// to those from the previous draw and both shapes get filled or stroked.
            /// </summary>
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
        }

        /// <summary>
        /// One paint shared by two paths; a routine that changes the paint between drawing
        /// FirstPath and SecondPath has to set every property each path relies on, since nothing
        /// restores earlier values.
        /// </summary>
        internal static class PaintAndPathCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPath secondPath;
            /// <summary>
            /// Created with SkiaSharp's default paint settings on first read; any color, style or
            /// shader a draw needs must be assigned by that draw.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
        }

        /// <summary>
        /// Same member layout as ShadowedButtonCache: two paints, two shadows, four paths. Because
        /// they are distinct classes, their instances are distinct objects, so a draw using this
        /// cache cannot disturb state held by the other.
        /// </summary>
        internal static class ShadowedStyleCache
        {
            private static SKPaint primaryPaint;
            private static SKPaint secondaryPaint;
            private static PaintCodeShadow primaryShadow;
            private static PaintCodeShadow secondaryShadow;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            private static SKPath fourthPath;
            /// <summary>
            /// Lazily created on first read and shared by every caller of this class afterwards.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPaint SecondaryPaint => secondaryPaint ?? (secondaryPaint = new SKPaint());
            public static PaintCodeShadow PrimaryShadow => primaryShadow ?? (primaryShadow = new PaintCodeShadow());
            public static PaintCodeShadow SecondaryShadow => secondaryShadow ?? (secondaryShadow = new PaintCodeShadow());
            /// <summary>
            /// Four independent paths; each getter fills only its own field, so reading FourthPath
            /// does not create the first three.
            /// </summary>
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
            public static SKPath FourthPath => fourthPath ?? (fourthPath = new SKPath());
        }

        /// <summary>
        /// Two paints, two shadows and four paths, created one by one on first access and kept for
        /// the life of the process.
        /// </summary>
        internal static class ShadowedButtonCache
        {
            private static SKPaint primaryPaint;
            private static SKPaint secondaryPaint;
            private static PaintCodeShadow primaryShadow;
            private static PaintCodeShadow secondaryShadow;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            private static SKPath fourthPath;
            /// <summary>
            /// Same lazy getter as elsewhere; the returned paint is the stored one, so mutations
            /// made through it persist in the cache.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPaint SecondaryPaint => secondaryPaint ?? (secondaryPaint = new SKPaint());
            public static PaintCodeShadow PrimaryShadow => primaryShadow ?? (primaryShadow = new PaintCodeShadow());
            public static PaintCodeShadow SecondaryShadow => secondaryShadow ?? (secondaryShadow = new PaintCodeShadow());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
            public static SKPath FourthPath => fourthPath ?? (fourthPath = new SKPath());
        }

        /// <summary>
        /// Two paints but only one shadow object, so both paints, if drawn with a shadow, share
        /// PrimaryShadow and whatever values the last caller set on it.
        /// </summary>
        internal static class ShadowedIconCache
        {
            private static SKPaint primaryPaint;
            private static SKPaint secondaryPaint;
            private static PaintCodeShadow primaryShadow;
            private static SKPath firstPath;
            /// <summary>
            /// Created on first read; later reads return the stored paint with any settings a
            /// previous draw left on it.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPaint SecondaryPaint => secondaryPaint ?? (secondaryPaint = new SKPaint());
            public static PaintCodeShadow PrimaryShadow => primaryShadow ?? (primaryShadow = new PaintCodeShadow());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
        }

        /// <summary>
        /// One paint with three paths; all three paths are drawn with the same SKPaint instance, so
        /// per-path differences have to be applied to that paint before each draw.
        /// </summary>
        internal static class PaintWithPathsCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            /// <summary>
            /// Lazy, shared paint; the field stays null until this getter runs for the first time.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
        }

        /// <summary>
        /// A single paint with nineteen separate paths, each allocated only when its own getter is
        /// first read, so a drawing that touches just a few of them creates just those.
        /// </summary>
        internal static class LargePathCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            private static SKPath fourthPath;
            private static SKPath fifthPath;
            private static SKPath sixthPath;
            private static SKPath seventhPath;
            private static SKPath eighthPath;
            private static SKPath ninthPath;
            private static SKPath tenthPath;
            private static SKPath eleventhPath;
            private static SKPath twelfthPath;
            private static SKPath thirteenthPath;
            private static SKPath fourteenthPath;
            private static SKPath fifteenthPath;
            private static SKPath sixteenthPath;
            private static SKPath seventeenthPath;
            private static SKPath eighteenthPath;
            private static SKPath nineteenthPath;
            /// <summary>
            /// The only paint in this class, so every one of the nineteen paths is drawn with it;
            /// settings changed for one path stay in effect for the next unless reassigned.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            /// <summary>
            /// Example: reading FirstPath then NinthPath creates exactly two SKPath objects; the
            /// other seventeen fields remain null.
            /// </summary>
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
            public static SKPath FourthPath => fourthPath ?? (fourthPath = new SKPath());
            public static SKPath FifthPath => fifthPath ?? (fifthPath = new SKPath());
            public static SKPath SixthPath => sixthPath ?? (sixthPath = new SKPath());
            public static SKPath SeventhPath => seventhPath ?? (seventhPath = new SKPath());
            public static SKPath EighthPath => eighthPath ?? (eighthPath = new SKPath());
            public static SKPath NinthPath => ninthPath ?? (ninthPath = new SKPath());
            public static SKPath TenthPath => tenthPath ?? (tenthPath = new SKPath());
            public static SKPath EleventhPath => eleventhPath ?? (eleventhPath = new SKPath());
            public static SKPath TwelfthPath => twelfthPath ?? (twelfthPath = new SKPath());
            public static SKPath ThirteenthPath => thirteenthPath ?? (thirteenthPath = new SKPath());
            public static SKPath FourteenthPath => fourteenthPath ?? (fourteenthPath = new SKPath());
            public static SKPath FifteenthPath => fifteenthPath ?? (fifteenthPath = new SKPath());
            public static SKPath SixteenthPath => sixteenthPath ?? (sixteenthPath = new SKPath());
            public static SKPath SeventeenthPath => seventeenthPath ?? (seventeenthPath = new SKPath());
            public static SKPath EighteenthPath => eighteenthPath ?? (eighteenthPath = new SKPath());
            public static SKPath NineteenthPath => nineteenthPath ?? (nineteenthPath = new SKPath());
        }

        /// <summary>
        /// One paint and three paths, the same layout as PaintWithPathsCache, but with separate
        /// fields, so the two classes never hand out the same object.
        /// </summary>
        internal static class SmallPathCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            /// <summary>
            /// Shared lazily created paint for the three paths below.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
        }

        /// <summary>
        /// One paint with seven paths, each created on demand and reused by every later draw that
        /// reads it.
        /// </summary>
        internal static class ShapePathCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            private static SKPath fourthPath;
            private static SKPath fifthPath;
            private static SKPath sixthPath;
            private static SKPath seventhPath;
            /// <summary>
            /// Shared by all seven paths; each draw sets the properties it needs, because a
            /// previous draw's values remain on the object.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
            public static SKPath FourthPath => fourthPath ?? (fourthPath = new SKPath());
            public static SKPath FifthPath => fifthPath ?? (fifthPath = new SKPath());
            public static SKPath SixthPath => sixthPath ?? (sixthPath = new SKPath());
            public static SKPath SeventhPath => seventhPath ?? (seventhPath = new SKPath());
        }

        /// <summary>
        /// One paint with nine lazily created paths; the paint is shared across all of them.
        /// </summary>
        internal static class ArrowPathCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            private static SKPath fourthPath;
            private static SKPath fifthPath;
            private static SKPath sixthPath;
            private static SKPath seventhPath;
            private static SKPath eighthPath;
            private static SKPath ninthPath;
            /// <summary>
            /// Created on first read and reused; its field is assigned only here.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
            public static SKPath FourthPath => fourthPath ?? (fourthPath = new SKPath());
            public static SKPath FifthPath => fifthPath ?? (fifthPath = new SKPath());
            public static SKPath SixthPath => sixthPath ?? (sixthPath = new SKPath());
            public static SKPath SeventhPath => seventhPath ?? (seventhPath = new SKPath());
            public static SKPath EighthPath => eighthPath ?? (eighthPath = new SKPath());
            public static SKPath NinthPath => ninthPath ?? (ninthPath = new SKPath());
        }

        /// <summary>
        /// The four classes that follow share the same shape of one paint and one path. Being
        /// separate classes, each holds its own instances, so state set through one never shows up
        /// in another.
        /// </summary>
        internal static class PlainPaintPathCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            /// <summary>
            /// Lazy getter; returns the same paint on every call once created.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
        }

        /// <summary>
        /// One paint and one path with their own storage, independent of the classes around it.
        /// </summary>
        internal static class PlainPaintCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            /// <summary>
            /// Created on first read and kept in the static field afterwards.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
        }

        /// <summary>
        /// One paint and one path, lazily created and kept for reuse.
        /// </summary>
        internal static class SimplePaintCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            /// <summary>
            /// The returned paint is the cached object itself, so changes made through it last
            /// until overwritten.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
        }

        /// <summary>
        /// One paint and one path, each created when first read.
        /// </summary>
        internal static class SimpleShapeCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            /// <summary>
            /// Same lazy pattern; no allocation after the first call.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
        }

        /// <summary>
        /// Two paints, one shadow and three paths; the single shadow object is shared by every draw
        /// that reads PrimaryShadow from this class.
        /// </summary>
        internal static class ShadowPaintCache
        {
            private static SKPaint primaryPaint;
            private static SKPaint secondaryPaint;
            private static PaintCodeShadow primaryShadow;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            /// <summary>
            /// Shared paint, created on first read and reused afterwards.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPaint SecondaryPaint => secondaryPaint ?? (secondaryPaint = new SKPaint());
            /// <summary>
            /// One shadow object for this class, so whoever uses it must set its values before each
            /// draw rather than relying on the previous draw.
            /// </summary>
            public static PaintCodeShadow PrimaryShadow => primaryShadow ?? (primaryShadow = new PaintCodeShadow());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
        }

        /// <summary>
        /// One paint, five paths and two public gradient fields. Unlike the other members, the
        /// gradient fields are not lazy getters: callers can read and reassign them directly, so
        /// they act as shared mutable slots.
        /// </summary>
        internal static class GradientPathCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            private static SKPath fourthPath;
            private static SKPath fifthPath;
            /// <summary>
            /// Lazy shared paint for the five paths below.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
            public static SKPath FourthPath => fourthPath ?? (fourthPath = new SKPath());
            public static SKPath FifthPath => fifthPath ?? (fifthPath = new SKPath());
            /// <summary>
            /// Starts as null and has no lazy creation, so any reader must assign it or handle null
            /// before use; a value assigned by one draw stays visible to every later caller.
            /// </summary>
            public static PaintCodeGradient Gradient = null;
            /// <summary>
            /// Created eagerly by the static field initializer the first time the class is
            /// initialized, not on first read, and stays that instance unless some caller reassigns
            /// the public field.
            /// </summary>
            public static PaintCodeLinearGradient LinearGradient = new PaintCodeLinearGradient();
        }

        /// <summary>
        /// One paint with six paths, each created on first access.
        /// </summary>
        internal static class ArcPathCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            private static SKPath fourthPath;
            private static SKPath fifthPath;
            private static SKPath sixthPath;
            /// <summary>
            /// Shared paint for all six paths; per-path settings must be applied before each path
            /// is drawn.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
            public static SKPath FourthPath => fourthPath ?? (fourthPath = new SKPath());
            public static SKPath FifthPath => fifthPath ?? (fifthPath = new SKPath());
            public static SKPath SixthPath => sixthPath ?? (sixthPath = new SKPath());
        }

        /// <summary>
        /// One paint with six paths, laid out like ArcPathCache but with separate fields, so the
        /// two never share instances.
        /// </summary>
        internal static class HeaderPathCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPath secondPath;
            private static SKPath thirdPath;
            private static SKPath fourthPath;
            private static SKPath fifthPath;
            private static SKPath sixthPath;
            /// <summary>
            /// Created on first read; later reads return the stored paint.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
            public static SKPath ThirdPath => thirdPath ?? (thirdPath = new SKPath());
            public static SKPath FourthPath => fourthPath ?? (fourthPath = new SKPath());
            public static SKPath FifthPath => fifthPath ?? (fifthPath = new SKPath());
            public static SKPath SixthPath => sixthPath ?? (sixthPath = new SKPath());
        }

        /// <summary>
        /// One paint and one path, lazily created and reused.
        /// </summary>
        internal static class PaintPathPairCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            /// <summary>
            /// Returns the cached paint; its field is assigned only by this getter.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
        }

        /// <summary>
        /// Despite the class name, it holds one paint and two paths, each created on first read.
        /// </summary>
        internal static class ThreePathCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPath secondPath;
            /// <summary>
            /// Shared paint for both paths in this class.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
        }

        /// <summary>
        /// One paint and one path with their own storage.
        /// </summary>
        internal static class IconPaintCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            /// <summary>
            /// Lazy getter; the first read allocates and every later read reuses.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
        }

        /// <summary>
        /// Two paints, one path and a PaintCodeStaticLayout, all created lazily. Field order
        /// differs from getter order, which has no effect, since each getter fills only its own
        /// field.
        /// </summary>
        internal static class StaticLayoutCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPaint secondaryPaint;
            private static PaintCodeStaticLayout layout;
            /// <summary>
            /// Created on first read and shared by every caller of this class.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPaint SecondaryPaint => secondaryPaint ?? (secondaryPaint = new SKPaint());
            /// <summary>
            /// The layout object is created once and then reused, so any content or settings a
            /// caller places on it persist into the next draw unless replaced.
            /// </summary>
            public static PaintCodeStaticLayout Layout => layout ?? (layout = new PaintCodeStaticLayout());
        }

        /// <summary>
        /// Same members as StaticLayoutCache, but with separate storage, so each class keeps its
        /// own layout and paints.
        /// </summary>
        internal static class StaticLayoutPaintCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            private static SKPaint secondaryPaint;
            private static PaintCodeStaticLayout layout;
            /// <summary>
            /// Lazily created, independent of StaticLayoutCache.PrimaryPaint.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPaint SecondaryPaint => secondaryPaint ?? (secondaryPaint = new SKPaint());
            /// <summary>
            /// Its own PaintCodeStaticLayout, created on first read; state set on
            /// StaticLayoutCache.Layout does not appear here.
            /// </summary>
            public static PaintCodeStaticLayout Layout => layout ?? (layout = new PaintCodeStaticLayout());
        }

        /// <summary>
        /// One paint and one path, lazily created.
        /// </summary>
        internal static class BadgePaintCache
        {
            private static SKPaint primaryPaint;
            private static SKPath firstPath;
            /// <summary>
            /// Shared paint; the field stays null until this getter first runs.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
        }

        /// <summary>
        /// Two paints, one shadow and two paths, each created when first read.
        /// </summary>
        internal static class ShadowPathCache
        {
            private static SKPaint primaryPaint;
            private static SKPaint secondaryPaint;
            private static PaintCodeShadow primaryShadow;
            private static SKPath firstPath;
            private static SKPath secondPath;
            /// <summary>
            /// Lazy shared paint; settings carry over between draws.
            /// </summary>
            public static SKPaint PrimaryPaint => primaryPaint ?? (primaryPaint = new SKPaint());
            public static SKPaint SecondaryPaint => secondaryPaint ?? (secondaryPaint = new SKPaint());
            /// <summary>
            /// The single shadow object in this class, reused by every draw that reads it.
            /// </summary>
            public static PaintCodeShadow PrimaryShadow => primaryShadow ?? (primaryShadow = new PaintCodeShadow());
            public static SKPath FirstPath => firstPath ?? (firstPath = new SKPath());
            public static SKPath SecondPath => secondPath ?? (secondPath = new SKPath());
        }

        internal static partial class PaintCacheGroup01
        {
            /// <summary>
            /// These fields have no lazy getters in this declaration, so they stay null until some
            /// code assigns them; anything reading them directly must assign first or handle null.
            /// </summary>
            private static SKPaint paint1;
            private static SKPath firstPath;
            private static SKPath path2;
            private static SKPath path3;
        }

        /// <summary>
        /// One paint and two paths, each created on first read and reused; the two paths are
        /// separate objects, so each can be reset independently.
        /// </summary>
        internal static class StyleResources
        {
            private static SKPaint compareWithTextPaint;
            private static SKPath compareWithTextLabelPath;
            private static SKPath compareWithTextIconPath;
            /// <summary>
            /// Lazy paint shared by both paths below.
            /// </summary>
            public static SKPaint CompareWithTextPaint => compareWithTextPaint ?? (compareWithTextPaint = new SKPaint());
            public static SKPath CompareWithTextLabelPath => compareWithTextLabelPath ?? (compareWithTextLabelPath = new SKPath());
            public static SKPath CompareWithTextIconPath => compareWithTextIconPath ?? (compareWithTextIconPath = new SKPath());
        }

        /// <summary>
        /// One fill paint and one path, created on demand.
        /// </summary>
        internal static class SaveDiskCache
        {
            private static SKPaint fillPaint;
            private static SKPath diskPath;
            /// <summary>
            /// Created on first read; later reads return the same paint, including any color or
            /// style set by a previous draw.
            /// </summary>
            public static SKPaint FillPaint => fillPaint ?? (fillPaint = new SKPaint());
            public static SKPath DiskPath => diskPath ?? (diskPath = new SKPath());
        }

        /// <summary>
        /// One paint and three paths, each lazily created; all three paths share the one paint.
        /// </summary>
        internal static class SelectAllSelectedCache
        {
            private static SKPaint paint;
            private static SKPath rectanglePath;
            private static SKPath checkPath;
            private static SKPath textPath;
            /// <summary>
            /// Shared paint for the three paths in this class.
            /// </summary>
            public static SKPaint Paint => paint ?? (paint = new SKPaint());
            public static SKPath RectanglePath => rectanglePath ?? (rectanglePath = new SKPath());
            public static SKPath CheckPath => checkPath ?? (checkPath = new SKPath());
            public static SKPath TextPath => textPath ?? (textPath = new SKPath());
        }

        /// <summary>
        /// One paint and two paths, each created when first read, held separately from
        /// SelectAllSelectedCache.
        /// </summary>
        internal static class SelectAllUnselectedWithTextCache
        {
            private static SKPaint paint;
            private static SKPath textPath;
            private static SKPath rectanglePath;
            /// <summary>
            /// Lazy shared paint.
            /// </summary>
            public static SKPaint Paint => paint ?? (paint = new SKPaint());
            public static SKPath TextPath => textPath ?? (textPath = new SKPath());
            public static SKPath RectanglePath => rectanglePath ?? (rectanglePath = new SKPath());
        }

        /// <summary>
        /// One fill paint and two paths, created on demand and kept in static fields.
        /// </summary>
        internal static class FilterJpgWithTextCache
        {
            private static SKPaint fillPaint;
            private static SKPath textPath;
            private static SKPath shapePath;
            /// <summary>
            /// Returns the cached paint; the first read allocates it.
            /// </summary>
            public static SKPaint FillPaint => fillPaint ?? (fillPaint = new SKPaint());
            public static SKPath TextPath => textPath ?? (textPath = new SKPath());
            public static SKPath ShapePath => shapePath ?? (shapePath = new SKPath());
        }

        /// <summary>
        /// One paint and two paths, each created on first read.
        /// </summary>
        internal static class FilterRawTextAssets
        {
            private static SKPaint textPaint;
            private static SKPath textPath;
            private static SKPath lockPath;
            /// <summary>
            /// Shared paint; any property a draw depends on must be set by that draw.
            /// </summary>
            public static SKPaint TextPaint => textPaint ?? (textPaint = new SKPaint());
            public static SKPath TextPath => textPath ?? (textPath = new SKPath());
            public static SKPath LockPath => lockPath ?? (lockPath = new SKPath());
        }

        /// <summary>
        /// One paint and two paths, lazily created and reused across draws.
        /// </summary>
        internal static class FilterVideoWithTextCache
        {
            private static SKPaint paint;
            private static SKPath bezierPath;
            private static SKPath bezier3Path;
            /// <summary>
            /// Lazy getter for the paint shared by both paths.
            /// </summary>
            public static SKPaint Paint => paint ?? (paint = new SKPaint());
            public static SKPath BezierPath => bezierPath ?? (bezierPath = new SKPath());
            public static SKPath Bezier3Path => bezier3Path ?? (bezier3Path = new SKPath());
        }

        /// <summary>
        /// One paint and two paths, each created on first access.
        /// </summary>
        internal static class FilterAllAssets
        {
            private static SKPaint paint;
            private static SKPath boxPath;
            private static SKPath textPath;
            /// <summary>
            /// Created once and reused by every caller.
            /// </summary>
            public static SKPaint Paint => paint ?? (paint = new SKPaint());
            public static SKPath BoxPath => boxPath ?? (boxPath = new SKPath());
            public static SKPath TextPath => textPath ?? (textPath = new SKPath());
        }

        /// <summary>
        /// One paint and two paths, held in their own static fields.
        /// </summary>
        internal static class CropShapeAssets
        {
            private static SKPaint paint;
            private static SKPath squarePath;
            private static SKPath canvasPath;
            /// <summary>
            /// Lazy shared paint for both paths.
            /// </summary>
            public static SKPaint Paint => paint ?? (paint = new SKPaint());
            public static SKPath SquarePath => squarePath ?? (squarePath = new SKPath());
            public static SKPath CanvasPath => canvasPath ?? (canvasPath = new SKPath());
        }

        /// <summary>
        /// One paint and five paths, each created only when its getter is first read; the single
        /// paint serves all five.
        /// </summary>
        internal static class DeviceAssets
        {
            private static SKPaint paint;
            private static SKPath focusPath;
            private static SKPath leftEdgePath;
            private static SKPath rightEdgePath;
            private static SKPath leftFootPath;
            private static SKPath rightFootPath;
            /// <summary>
            /// Shared paint; values set while drawing one path stay in effect for the next path
            /// unless reassigned.
            /// </summary>
            public static SKPaint Paint => paint ?? (paint = new SKPaint());
            public static SKPath FocusPath => focusPath ?? (focusPath = new SKPath());
            public static SKPath LeftEdgePath => leftEdgePath ?? (leftEdgePath = new SKPath());
            public static SKPath RightEdgePath => rightEdgePath ?? (rightEdgePath = new SKPath());
            public static SKPath LeftFootPath => leftFootPath ?? (leftFootPath = new SKPath());
            public static SKPath RightFootPath => rightFootPath ?? (rightFootPath = new SKPath());
        }
    }
}
