/*
 * Hands out shared drawing objects for the style kit, grouped into nested static classes that each
 * hold one or two SKPaint objects, sometimes PaintCodeShadow objects, and a set of SKPath objects.
 * Every property follows the same lazy pattern: on first read it finds its backing field null,
 * builds a new object with the parameterless constructor, stores it and returns it, and later
 * reads return that same stored instance. The getters never reset, dispose or replace an instance,
 * so any paint settings, shadow values or path contours one caller leaves behind are still there
 * for the next caller. The objects hold state only through these static fields, with no order of
 * calls required.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        internal static partial class PaintCacheGroup30
        {
            /// <summary>
            /// Returns the path01A field, assigning a new empty SKPath to it on the first read
            /// only; from then on every read gets that one path, so contours added to it stay on it
            /// between reads.
            /// </summary>
            public static SKPath Path01A { get { if (path01A == null) path01A = new SKPath(); return path01A; } }
        }
        /// <summary>
        /// Holds one paint and nineteen paths, lettered A through S, which is the largest path set
        /// in this kit. Each member is created separately, so reading Path02S alone builds only
        /// that path and leaves the other eighteen fields null.
        /// </summary>
        internal static class ShapeCache02
        {
            /// <summary>
            /// Stays null until Paint02 is read the first time. It is static, so one paint is
            /// shared by every caller in the process.
            /// </summary>
            private static SKPaint paint02;
            /// <summary>
            /// Each of the nineteen path fields below starts null and is filled only by its own
            /// property, so none of them costs anything until something reads it.
            /// </summary>
            private static SKPath path02A;
            private static SKPath path02B;
            private static SKPath path02C;
            private static SKPath path02D;
            private static SKPath path02E;
            private static SKPath path02F;
            private static SKPath path02G;
            private static SKPath path02H;
            private static SKPath path02I;
            private static SKPath path02J;
            private static SKPath path02K;
            private static SKPath path02L;
            private static SKPath path02M;
            private static SKPath path02N;
            private static SKPath path02O;
            private static SKPath path02P;
            private static SKPath path02Q;
            private static SKPath path02R;
            private static SKPath path02S;
            /// <summary>
            /// First read: paint02 is null, so a new SKPaint is stored and returned. Second read:
            /// the null check fails and the same stored paint comes back, so Paint02 compared with
            /// Paint02 by reference is true. Any color, stroke or style a caller sets remains set
            /// for the next caller.
            /// </summary>
            public static SKPaint Paint02 { get { if (paint02 == null) paint02 = new SKPaint(); return paint02; } }
            /// <summary>
            /// Hands back the same path on every read. SKPath keeps adding contours until it is
            /// reset, so whatever one caller appends is still present the next time this path is
            /// read.
            /// </summary>
            public static SKPath Path02A { get { if (path02A == null) path02A = new SKPath(); return path02A; } }
            public static SKPath Path02B { get { if (path02B == null) path02B = new SKPath(); return path02B; } }
            public static SKPath Path02C { get { if (path02C == null) path02C = new SKPath(); return path02C; } }
            public static SKPath Path02D { get { if (path02D == null) path02D = new SKPath(); return path02D; } }
            public static SKPath Path02E { get { if (path02E == null) path02E = new SKPath(); return path02E; } }
            public static SKPath Path02F { get { if (path02F == null) path02F = new SKPath(); return path02F; } }
            public static SKPath Path02G { get { if (path02G == null) path02G = new SKPath(); return path02G; } }
            public static SKPath Path02H { get { if (path02H == null) path02H = new SKPath(); return path02H; } }
            public static SKPath Path02I { get { if (path02I == null) path02I = new SKPath(); return path02I; } }
            public static SKPath Path02J { get { if (path02J == null) path02J = new SKPath(); return path02J; } }
            public static SKPath Path02K { get { if (path02K == null) path02K = new SKPath(); return path02K; } }
            public static SKPath Path02L { get { if (path02L == null) path02L = new SKPath(); return path02L; } }
            public static SKPath Path02M { get { if (path02M == null) path02M = new SKPath(); return path02M; } }
            public static SKPath Path02N { get { if (path02N == null) path02N = new SKPath(); return path02N; } }
            public static SKPath Path02O { get { if (path02O == null) path02O = new SKPath(); return path02O; } }
            public static SKPath Path02P { get { if (path02P == null) path02P = new SKPath(); return path02P; } }
            public static SKPath Path02Q { get { if (path02Q == null) path02Q = new SKPath(); return path02Q; } }
            public static SKPath Path02R { get { if (path02R == null) path02R = new SKPath(); return path02R; } }
            /// <summary>
            /// Last of the nineteen paths in this group; it follows the same create-once,
            /// return-same-instance rule as Path02A.
            /// </summary>
            public static SKPath Path02S { get { if (path02S == null) path02S = new SKPath(); return path02S; } }
        }
        /// <summary>
        /// Smallest shape of group: one paint and one path, both created lazily and then reused.
        /// </summary>
        internal static class ShapeCache03
        {
            private static SKPaint paint03;
            private static SKPath path03A;
            /// <summary>
            /// Built on first read and then shared, so stroke or fill settings applied here carry
            /// over to the next caller.
            /// </summary>
            public static SKPaint Paint03 { get { if (paint03 == null) paint03 = new SKPaint(); return paint03; } }
            public static SKPath Path03A { get { if (path03A == null) path03A = new SKPath(); return path03A; } }
        }
        /// <summary>
        /// One paint with four paths, A to D, each built independently on its own first read.
        /// </summary>
        internal static class ShapeCache04
        {
            private static SKPaint paint04;
            private static SKPath path04A;
            private static SKPath path04B;
            private static SKPath path04C;
            private static SKPath path04D;
            /// <summary>
            /// Returns the single shared paint for this group. All four paths are paired with this
            /// same paint object, so setting it for one path also changes it for the others.
            /// </summary>
            public static SKPaint Paint04 { get { if (paint04 == null) paint04 = new SKPaint(); return paint04; } }
            public static SKPath Path04A { get { if (path04A == null) path04A = new SKPath(); return path04A; } }
            public static SKPath Path04B { get { if (path04B == null) path04B = new SKPath(); return path04B; } }
            public static SKPath Path04C { get { if (path04C == null) path04C = new SKPath(); return path04C; } }
            public static SKPath Path04D { get { if (path04D == null) path04D = new SKPath(); return path04D; } }
        }
        /// <summary>
        /// One paint and six paths, A to F, following the same lazy pattern as the numbered groups
        /// despite its descriptive name.
        /// </summary>
        internal static class ExposurePresetIcon
        {
            private static SKPaint paint05;
            private static SKPath path05A;
            private static SKPath path05B;
            private static SKPath path05C;
            private static SKPath path05D;
            private static SKPath path05E;
            private static SKPath path05F;
            /// <summary>
            /// The first read creates the paint; every later read returns that stored instance
            /// rather than a fresh one.
            /// </summary>
            public static SKPaint Paint05 { get { if (paint05 == null) paint05 = new SKPaint(); return paint05; } }
            public static SKPath Path05A { get { if (path05A == null) path05A = new SKPath(); return path05A; } }
            public static SKPath Path05B { get { if (path05B == null) path05B = new SKPath(); return path05B; } }
            public static SKPath Path05C { get { if (path05C == null) path05C = new SKPath(); return path05C; } }
            public static SKPath Path05D { get { if (path05D == null) path05D = new SKPath(); return path05D; } }
            public static SKPath Path05E { get { if (path05E == null) path05E = new SKPath(); return path05E; } }
            public static SKPath Path05F { get { if (path05F == null) path05F = new SKPath(); return path05F; } }
        }
        /// <summary>
        /// Holds exactly one paint and one path, each created once and then reused.
        /// </summary>
        internal static class BulbRampIcon
        {
            private static SKPaint paint06;
            private static SKPath path06A;
            public static SKPaint Paint06 { get { if (paint06 == null) paint06 = new SKPaint(); return paint06; } }
            public static SKPath Path06A { get { if (path06A == null) path06A = new SKPath(); return path06A; } }
        }
        /// <summary>
        /// Same layout as BulbRampIcon: one lazily built paint and one lazily built path, with
        /// separate static fields so the two groups never share an instance.
        /// </summary>
        internal static class BarcodeIcon
        {
            private static SKPaint paint07;
            private static SKPath path07A;
            public static SKPaint Paint07 { get { if (paint07 == null) paint07 = new SKPaint(); return paint07; } }
            public static SKPath Path07A { get { if (path07A == null) path07A = new SKPath(); return path07A; } }
        }
        /// <summary>
        /// Differs from most groups by holding two paints and two PaintCodeShadow objects alongside
        /// a single path.
        /// </summary>
        internal static class ShapeCache08
        {
            private static SKPaint paint08A;
            private static SKPaint paint08B;
            /// <summary>
            /// Both shadow fields start null and are filled by their own getters with a
            /// PaintCodeShadow built by its parameterless constructor.
            /// </summary>
            private static PaintCodeShadow shadow08A;
            private static PaintCodeShadow shadow08B;
            private static SKPath path08A;
            /// <summary>
            /// Paint08A and Paint08B are separate objects, so changing one never alters the other.
            /// </summary>
            public static SKPaint Paint08A { get { if (paint08A == null) paint08A = new SKPaint(); return paint08A; } }
            public static SKPaint Paint08B { get { if (paint08B == null) paint08B = new SKPaint(); return paint08B; } }
            /// <summary>
            /// Returns the same PaintCodeShadow on every read once built, so values written to it
            /// stay in place for the next reader, just as with the paints.
            /// </summary>
            public static PaintCodeShadow Shadow08A { get { if (shadow08A == null) shadow08A = new PaintCodeShadow(); return shadow08A; } }
            public static PaintCodeShadow Shadow08B { get { if (shadow08B == null) shadow08B = new PaintCodeShadow(); return shadow08B; } }
            public static SKPath Path08A { get { if (path08A == null) path08A = new SKPath(); return path08A; } }
        }
        /// <summary>
        /// One paint and one path, created lazily and then held for the life of the process.
        /// </summary>
        internal static class ShapeCache09
        {
            private static SKPaint paint09;
            private static SKPath path09A;
            public static SKPaint Paint09 { get { if (paint09 == null) paint09 = new SKPaint(); return paint09; } }
            public static SKPath Path09A { get { if (path09A == null) path09A = new SKPath(); return path09A; } }
        }
        /// <summary>
        /// One paint and two paths, A and B, each created on its own first access.
        /// </summary>
        internal static class ShapeCache10
        {
            private static SKPaint paint10;
            private static SKPath path10A;
            private static SKPath path10B;
            public static SKPaint Paint10 { get { if (paint10 == null) paint10 = new SKPaint(); return paint10; } }
            public static SKPath Path10A { get { if (path10A == null) path10A = new SKPath(); return path10A; } }
            public static SKPath Path10B { get { if (path10B == null) path10B = new SKPath(); return path10B; } }
        }
        /// <summary>
        /// Another one-paint, one-path group with its own static fields.
        /// </summary>
        internal static class ShapeCache11
        {
            private static SKPaint paint11;
            private static SKPath path11A;
            public static SKPaint Paint11 { get { if (paint11 == null) paint11 = new SKPaint(); return paint11; } }
            public static SKPath Path11A { get { if (path11A == null) path11A = new SKPath(); return path11A; } }
        }
        /// <summary>
        /// Two paints, one PaintCodeShadow and one path. It mirrors ShapeCache08 but has only one
        /// shadow.
        /// </summary>
        internal static class ShapeCache12
        {
            private static SKPaint paint12A;
            private static SKPaint paint12B;
            /// <summary>
            /// Filled only by Shadow12A; until that property is read, this field is null.
            /// </summary>
            private static PaintCodeShadow shadow12A;
            private static SKPath path12A;
            public static SKPaint Paint12A { get { if (paint12A == null) paint12A = new SKPaint(); return paint12A; } }
            public static SKPaint Paint12B { get { if (paint12B == null) paint12B = new SKPaint(); return paint12B; } }
            /// <summary>
            /// Builds the shadow on first read. After that the stored object is returned unchanged,
            /// so settings written to it persist.
            /// </summary>
            public static PaintCodeShadow Shadow12A { get { if (shadow12A == null) shadow12A = new PaintCodeShadow(); return shadow12A; } }
            public static SKPath Path12A { get { if (path12A == null) path12A = new SKPath(); return path12A; } }
        }
        /// <summary>
        /// One paint and four paths, A through D, built one at a time as each is read.
        /// </summary>
        internal static class ShapeCache13
        {
            private static SKPaint paint13;
            private static SKPath path13A;
            private static SKPath path13B;
            private static SKPath path13C;
            private static SKPath path13D;
            public static SKPaint Paint13 { get { if (paint13 == null) paint13 = new SKPaint(); return paint13; } }
            public static SKPath Path13A { get { if (path13A == null) path13A = new SKPath(); return path13A; } }
            public static SKPath Path13B { get { if (path13B == null) path13B = new SKPath(); return path13B; } }
            public static SKPath Path13C { get { if (path13C == null) path13C = new SKPath(); return path13C; } }
            public static SKPath Path13D { get { if (path13D == null) path13D = new SKPath(); return path13D; } }
        }
        /// <summary>
        /// One paint with two paths, A and B, each created once and then returned from its static
        /// field.
        /// </summary>
        internal static class DownloadWhiteStyle
        {
            private static SKPaint paint14;
            private static SKPath path14A;
            private static SKPath path14B;
            public static SKPaint Paint14 { get { if (paint14 == null) paint14 = new SKPaint(); return paint14; } }
            public static SKPath Path14A { get { if (path14A == null) path14A = new SKPath(); return path14A; } }
            public static SKPath Path14B { get { if (path14B == null) path14B = new SKPath(); return path14B; } }
        }
        /// <summary>
        /// Two paints, one PaintCodeShadow and three paths, A to C. That makes it the only group
        /// here that pairs a shadow with more than one path.
        /// </summary>
        internal static class MoreStyle
        {
            private static SKPaint paint15A;
            private static SKPaint paint15B;
            /// <summary>
            /// Starts null; the first read of Shadow15A constructs the shadow and stores it for
            /// reuse.
            /// </summary>
            private static PaintCodeShadow shadow15A;
            private static SKPath path15A;
            private static SKPath path15B;
            private static SKPath path15C;
            public static SKPaint Paint15A { get { if (paint15A == null) paint15A = new SKPaint(); return paint15A; } }
            public static SKPaint Paint15B { get { if (paint15B == null) paint15B = new SKPaint(); return paint15B; } }
            /// <summary>
            /// Every read after the first returns the identical PaintCodeShadow, so whatever one
            /// caller assigns remains for the next.
            /// </summary>
            public static PaintCodeShadow Shadow15A { get { if (shadow15A == null) shadow15A = new PaintCodeShadow(); return shadow15A; } }
            public static SKPath Path15A { get { if (path15A == null) path15A = new SKPath(); return path15A; } }
            public static SKPath Path15B { get { if (path15B == null) path15B = new SKPath(); return path15B; } }
            public static SKPath Path15C { get { if (path15C == null) path15C = new SKPath(); return path15C; } }
        }
        /// <summary>
        /// One paint and seven paths, A through G. Each path field is filled independently, so
        /// reading Path16G alone builds only that path.
        /// </summary>
        internal static class ShapeCache16
        {
            private static SKPaint paint16;
            private static SKPath path16A;
            private static SKPath path16B;
            private static SKPath path16C;
            private static SKPath path16D;
            private static SKPath path16E;
            private static SKPath path16F;
            private static SKPath path16G;
            /// <summary>
            /// Shared paint for all seven paths in this group; it is created the first time any
            /// caller reads Paint16.
            /// </summary>
            public static SKPaint Paint16 { get { if (paint16 == null) paint16 = new SKPaint(); return paint16; } }
            public static SKPath Path16A { get { if (path16A == null) path16A = new SKPath(); return path16A; } }
            public static SKPath Path16B { get { if (path16B == null) path16B = new SKPath(); return path16B; } }
            public static SKPath Path16C { get { if (path16C == null) path16C = new SKPath(); return path16C; } }
            public static SKPath Path16D { get { if (path16D == null) path16D = new SKPath(); return path16D; } }
            public static SKPath Path16E { get { if (path16E == null) path16E = new SKPath(); return path16E; } }
            public static SKPath Path16F { get { if (path16F == null) path16F = new SKPath(); return path16F; } }
            public static SKPath Path16G { get { if (path16G == null) path16G = new SKPath(); return path16G; } }
        }
        /// <summary>
        /// One paint with four paths, A to D, in the same lazy form as the numbered groups.
        /// </summary>
        internal static class NumberStyle
        {
            private static SKPaint paint17;
            private static SKPath path17A;
            private static SKPath path17B;
            private static SKPath path17C;
            private static SKPath path17D;
            public static SKPaint Paint17 { get { if (paint17 == null) paint17 = new SKPaint(); return paint17; } }
            public static SKPath Path17A { get { if (path17A == null) path17A = new SKPath(); return path17A; } }
            public static SKPath Path17B { get { if (path17B == null) path17B = new SKPath(); return path17B; } }
            public static SKPath Path17C { get { if (path17C == null) path17C = new SKPath(); return path17C; } }
            public static SKPath Path17D { get { if (path17D == null) path17D = new SKPath(); return path17D; } }
        }
        /// <summary>
        /// A single paint and a single path, each created on first use and reused thereafter.
        /// </summary>
        internal static class HdrPropertyStyle
        {
            private static SKPaint paint18;
            private static SKPath path18A;
            public static SKPaint Paint18 { get { if (paint18 == null) paint18 = new SKPaint(); return paint18; } }
            public static SKPath Path18A { get { if (path18A == null) path18A = new SKPath(); return path18A; } }
        }
        /// <summary>
        /// One paint and two paths, A and B.
        /// </summary>
        internal static class ShapeCache19
        {
            private static SKPaint paint19;
            private static SKPath path19A;
            private static SKPath path19B;
            public static SKPaint Paint19 { get { if (paint19 == null) paint19 = new SKPaint(); return paint19; } }
            public static SKPath Path19A { get { if (path19A == null) path19A = new SKPath(); return path19A; } }
            public static SKPath Path19B { get { if (path19B == null) path19B = new SKPath(); return path19B; } }
        }
        /// <summary>
        /// One paint and one path with their own static fields, separate from every other group.
        /// </summary>
        internal static class ShapeCache20
        {
            private static SKPaint paint20;
            private static SKPath path20A;
            public static SKPaint Paint20 { get { if (paint20 == null) paint20 = new SKPaint(); return paint20; } }
            public static SKPath Path20A { get { if (path20A == null) path20A = new SKPath(); return path20A; } }
        }
        /// <summary>
        /// One paint and four paths, A through D, each constructed only when its own property is
        /// first read.
        /// </summary>
        internal static class ShapeCache21
        {
            private static SKPaint paint21;
            private static SKPath path21A;
            private static SKPath path21B;
            private static SKPath path21C;
            private static SKPath path21D;
            public static SKPaint Paint21 { get { if (paint21 == null) paint21 = new SKPaint(); return paint21; } }
            public static SKPath Path21A { get { if (path21A == null) path21A = new SKPath(); return path21A; } }
            public static SKPath Path21B { get { if (path21B == null) path21B = new SKPath(); return path21B; } }
            public static SKPath Path21C { get { if (path21C == null) path21C = new SKPath(); return path21C; } }
            public static SKPath Path21D { get { if (path21D == null) path21D = new SKPath(); return path21D; } }
        }
        /// <summary>
        /// One paint and two paths; each getter tests only its own field, so building one leaves
        /// the other null.
        /// </summary>
        internal static class ShapeCache22
        {
            private static SKPaint paint22;
            private static SKPath path22A;
            private static SKPath path22B;
            public static SKPaint Paint22 { get { if (paint22 == null) paint22 = new SKPaint(); return paint22; } }
            public static SKPath Path22A { get { if (path22A == null) path22A = new SKPath(); return path22A; } }
            public static SKPath Path22B { get { if (path22B == null) path22B = new SKPath(); return path22B; } }
        }
        /// <summary>
        /// One paint and eight paths, A through H. That is the same count and layout as
        /// ShapeCache25, but the instances are separate.
        /// </summary>
        internal static class ShapeCache23
        {
            private static SKPaint paint23;
            private static SKPath path23A;
            private static SKPath path23B;
            private static SKPath path23C;
            private static SKPath path23D;
            private static SKPath path23E;
            private static SKPath path23F;
            private static SKPath path23G;
            private static SKPath path23H;
            /// <summary>
            /// Created once and then shared by all eight paths of this group; changes made to it
            /// carry over between draws.
            /// </summary>
            public static SKPaint Paint23 { get { if (paint23 == null) paint23 = new SKPaint(); return paint23; } }
            public static SKPath Path23A { get { if (path23A == null) path23A = new SKPath(); return path23A; } }
            public static SKPath Path23B { get { if (path23B == null) path23B = new SKPath(); return path23B; } }
            public static SKPath Path23C { get { if (path23C == null) path23C = new SKPath(); return path23C; } }
            public static SKPath Path23D { get { if (path23D == null) path23D = new SKPath(); return path23D; } }
            public static SKPath Path23E { get { if (path23E == null) path23E = new SKPath(); return path23E; } }
            public static SKPath Path23F { get { if (path23F == null) path23F = new SKPath(); return path23F; } }
            public static SKPath Path23G { get { if (path23G == null) path23G = new SKPath(); return path23G; } }
            public static SKPath Path23H { get { if (path23H == null) path23H = new SKPath(); return path23H; } }
        }
        /// <summary>
        /// Holds one paint and one path, each created lazily on first access.
        /// </summary>
        internal static class LightCameraAssets
        {
            private static SKPaint paint24;
            private static SKPath path24A;
            public static SKPaint Paint24 { get { if (paint24 == null) paint24 = new SKPaint(); return paint24; } }
            public static SKPath Path24A { get { if (path24A == null) path24A = new SKPath(); return path24A; } }
        }
        /// <summary>
        /// One paint and eight paths, A through H, each with its own null check.
        /// </summary>
        internal static class ShapeCache25
        {
            private static SKPaint paint25;
            private static SKPath path25A;
            private static SKPath path25B;
            private static SKPath path25C;
            private static SKPath path25D;
            private static SKPath path25E;
            private static SKPath path25F;
            private static SKPath path25G;
            private static SKPath path25H;
            public static SKPaint Paint25 { get { if (paint25 == null) paint25 = new SKPaint(); return paint25; } }
            public static SKPath Path25A { get { if (path25A == null) path25A = new SKPath(); return path25A; } }
            public static SKPath Path25B { get { if (path25B == null) path25B = new SKPath(); return path25B; } }
            public static SKPath Path25C { get { if (path25C == null) path25C = new SKPath(); return path25C; } }
            public static SKPath Path25D { get { if (path25D == null) path25D = new SKPath(); return path25D; } }
            public static SKPath Path25E { get { if (path25E == null) path25E = new SKPath(); return path25E; } }
            public static SKPath Path25F { get { if (path25F == null) path25F = new SKPath(); return path25F; } }
            public static SKPath Path25G { get { if (path25G == null) path25G = new SKPath(); return path25G; } }
            public static SKPath Path25H { get { if (path25H == null) path25H = new SKPath(); return path25H; } }
        }
        /// <summary>
        /// One paint and three paths, A to C, each built on first read and then returned unchanged.
        /// </summary>
        internal static class DirectionSignAssets
        {
            private static SKPaint paint26;
            private static SKPath path26A;
            private static SKPath path26B;
            private static SKPath path26C;
            public static SKPaint Paint26 { get { if (paint26 == null) paint26 = new SKPaint(); return paint26; } }
            public static SKPath Path26A { get { if (path26A == null) path26A = new SKPath(); return path26A; } }
            public static SKPath Path26B { get { if (path26B == null) path26B = new SKPath(); return path26B; } }
            public static SKPath Path26C { get { if (path26C == null) path26C = new SKPath(); return path26C; } }
        }
        /// <summary>
        /// One paint and four paths, A through D.
        /// </summary>
        internal static class ShapeCache27
        {
            private static SKPaint paint27;
            private static SKPath path27A;
            private static SKPath path27B;
            private static SKPath path27C;
            private static SKPath path27D;
            public static SKPaint Paint27 { get { if (paint27 == null) paint27 = new SKPaint(); return paint27; } }
            public static SKPath Path27A { get { if (path27A == null) path27A = new SKPath(); return path27A; } }
            public static SKPath Path27B { get { if (path27B == null) path27B = new SKPath(); return path27B; } }
            public static SKPath Path27C { get { if (path27C == null) path27C = new SKPath(); return path27C; } }
            public static SKPath Path27D { get { if (path27D == null) path27D = new SKPath(); return path27D; } }
        }
        /// <summary>
        /// Two paints, two PaintCodeShadow objects and one path. It has the same member layout as
        /// ShapeCache08 but its own static fields.
        /// </summary>
        internal static class ShapeCache28
        {
            private static SKPaint paint28A;
            private static SKPaint paint28B;
            /// <summary>
            /// Each shadow field is filled only by its matching getter below and stays null until
            /// then.
            /// </summary>
            private static PaintCodeShadow shadow28A;
            private static PaintCodeShadow shadow28B;
            private static SKPath path28A;
            public static SKPaint Paint28A { get { if (paint28A == null) paint28A = new SKPaint(); return paint28A; } }
            public static SKPaint Paint28B { get { if (paint28B == null) paint28B = new SKPaint(); return paint28B; } }
            /// <summary>
            /// Returns the stored shadow after the first read, so values set on it survive into the
            /// next use.
            /// </summary>
            public static PaintCodeShadow Shadow28A { get { if (shadow28A == null) shadow28A = new PaintCodeShadow(); return shadow28A; } }
            public static PaintCodeShadow Shadow28B { get { if (shadow28B == null) shadow28B = new PaintCodeShadow(); return shadow28B; } }
            public static SKPath Path28A { get { if (path28A == null) path28A = new SKPath(); return path28A; } }
        }
        internal static partial class ShapeCache29
        {
            /// <summary>
            /// One paint and four path fields. Only the first path's property follows the lettered
            /// naming; the other three properties carry descriptive names.
            /// </summary>
            private static SKPaint paint29;
            private static SKPath path29A;
            private static SKPath path29B;
            private static SKPath path29C;
            private static SKPath path29D;
            public static SKPaint Paint29 { get { if (paint29 == null) paint29 = new SKPaint(); return paint29; } }
            public static SKPath Path29A { get { if (path29A == null) path29A = new SKPath(); return path29A; } }
            /// <summary>
            /// LidShape is backed by path29B, not by a field of its own name, so code that reaches
            /// path29B directly gets this same path.
            /// </summary>
            public static SKPath LidShape { get { if (path29B == null) path29B = new SKPath(); return path29B; } }
            /// <summary>
            /// BinShape creates and returns path29C, sharing one instance across all readers just
            /// like the lettered properties.
            /// </summary>
            public static SKPath BinShape { get { if (path29C == null) path29C = new SKPath(); return path29C; } }
            /// <summary>
            /// LabelShape is backed by path29D. Because the instance is reused, contours added in
            /// one draw remain on it until a caller resets the path.
            /// </summary>
            public static SKPath LabelShape { get { if (path29D == null) path29D = new SKPath(); return path29D; } }
        }
    }
}
