/*
 * Creates SkiaSharp paints and paths, plus PaintCodeShadow and PaintCodeStaticLayout objects, the
 * first time each is asked for, and keeps them for the rest of the process. They are grouped into
 * one nested static class per element kind inside the partial SybeRelPropertiesStyleKit. Every
 * property works the same way: its static backing field starts as null, the first get builds a
 * default instance and stores it, and each later get returns that stored object. Nothing in these
 * getters configures the objects, so callers receive them in constructor-default state plus any
 * changes earlier callers made. Same-named properties in different nested classes are separate
 * objects and share nothing.
 */
namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
	{
		/// <summary>
		/// The only nested class that also holds PaintCodeStaticLayout objects (Layout1, Layout2),
		/// and the one with the most paints, four. It also has two shadows and one path.
		/// </summary>
		internal static class ToolbarStyles
		{
			/// <summary>
			/// Each backing field stays null until its property is first read. No static
			/// initializer or constructor fills them, so nothing is built for a property that is
			/// never read.
			/// </summary>
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPaint paint2;
			private static SkiaSharp.SKPaint paint3;
			private static PaintCodeStaticLayout layout1;
			private static PaintCodeShadow shadow1;
			private static PaintCodeShadow shadow2;
			private static SkiaSharp.SKPaint paint4;
			private static PaintCodeStaticLayout layout2;
			private static SkiaSharp.SKPath path1;
			/// <summary>
			/// Trace: the first read finds paint1 null, builds a default SKPaint and stores it. A
			/// second read skips the branch and returns the same reference. So a Color set once on
			/// ToolbarStyles.Paint1 is what every later reader of this property sees.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					// ReferenceEquals compares the reference itself and ignores any equality
					// operator the type might define, so only an unassigned field leads to a new
					// instance.
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPaint Paint2 {
				get {
					if (object.ReferenceEquals(paint2, null)) {
						paint2 = new SkiaSharp.SKPaint();
					}
					return paint2;
				}
			}
			public static SkiaSharp.SKPaint Paint3 {
				get {
					if (object.ReferenceEquals(paint3, null)) {
						paint3 = new SkiaSharp.SKPaint();
					}
					return paint3;
				}
			}
			/// <summary>
			/// This getter tests with == null instead of ReferenceEquals. If PaintCodeStaticLayout
			/// defines its own == operator, that operator decides whether a new instance is made.
			/// </summary>
			public static PaintCodeStaticLayout Layout1 {
				get {
					// Layout1 and Layout2 each have their own null check, so reading one never
					// creates the other.
					if (layout1 == null) {
						layout1 = new PaintCodeStaticLayout();
					}
					return layout1;
				}
			}
			/// <summary>
			/// A shadow built here has whatever state PaintCodeShadow's parameterless constructor
			/// gives it. Shadow1 and Shadow2 are distinct objects, so settings on one do not appear
			/// on the other.
			/// </summary>
			public static PaintCodeShadow Shadow1 {
				get {
					if (shadow1 == null) {
						shadow1 = new PaintCodeShadow();
					}
					return shadow1;
				}
			}
			public static PaintCodeShadow Shadow2 {
				get {
					if (shadow2 == null) {
						shadow2 = new PaintCodeShadow();
					}
					return shadow2;
				}
			}
			/// <summary>
			/// The getter checks only for null. If a caller disposes the returned SKPaint, the
			/// disposed object stays in the field and is handed out again on later reads.
			/// </summary>
			public static SkiaSharp.SKPaint Paint4 {
				get {
					if (object.ReferenceEquals(paint4, null)) {
						paint4 = new SkiaSharp.SKPaint();
					}
					return paint4;
				}
			}
			public static PaintCodeStaticLayout Layout2 {
				get {
					if (layout2 == null) {
						layout2 = new PaintCodeStaticLayout();
					}
					return layout2;
				}
			}
			/// <summary>
			/// A reused SKPath keeps every contour earlier callers added until it is reset. Drawing
			/// code that appends to Path1 on each pass without clearing it makes the path keep
			/// growing.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
		}

		/// <summary>
		/// Holds two paints, two shadows and a single path. TooltipStyles and BadgeStyles have the
		/// same five-member shape but keep their own fields, so none of their objects are shared
		/// with this class.
		/// </summary>
		internal static class SidebarStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPaint paint2;
			private static PaintCodeShadow shadow1;
			private static PaintCodeShadow shadow2;
			private static SkiaSharp.SKPath path1;
			/// <summary>
			/// This is a different SKPaint from ToolbarStyles.Paint1, even though both getters read
			/// a field named paint1, because each nested class declares its own static fields.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPaint Paint2 {
				get {
					if (object.ReferenceEquals(paint2, null)) {
						paint2 = new SkiaSharp.SKPaint();
					}
					return paint2;
				}
			}
			/// <summary>
			/// Changing this shadow leaves the Shadow1 of every other nested class untouched, since
			/// each class stores its own pair.
			/// </summary>
			public static PaintCodeShadow Shadow1 {
				get {
					if (shadow1 == null) {
						shadow1 = new PaintCodeShadow();
					}
					return shadow1;
				}
			}
			public static PaintCodeShadow Shadow2 {
				get {
					if (shadow2 == null) {
						shadow2 = new PaintCodeShadow();
					}
					return shadow2;
				}
			}
			/// <summary>
			/// Only one path is kept for this class. Any two shapes drawn through Path1 use the
			/// same SKPath object, one after the other.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
		}

		/// <summary>
		/// Same members as SidebarStyles, backed by a separate set of static fields.
		/// </summary>
		internal static class TooltipStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPaint paint2;
			private static PaintCodeShadow shadow1;
			private static PaintCodeShadow shadow2;
			private static SkiaSharp.SKPath path1;
			/// <summary>
			/// Example: reading TooltipStyles.Paint1 and then SidebarStyles.Paint1 creates two
			/// SKPaint objects, one per class, on those first reads. Repeated reads of either
			/// create nothing more.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPaint Paint2 {
				get {
					if (object.ReferenceEquals(paint2, null)) {
						paint2 = new SkiaSharp.SKPaint();
					}
					return paint2;
				}
			}
			/// <summary>
			/// The first read creates the shadow and later reads reuse it, so settings made by one
			/// user stay in effect for the next.
			/// </summary>
			public static PaintCodeShadow Shadow1 {
				get {
					if (shadow1 == null) {
						shadow1 = new PaintCodeShadow();
					}
					return shadow1;
				}
			}
			public static PaintCodeShadow Shadow2 {
				get {
					if (shadow2 == null) {
						shadow2 = new PaintCodeShadow();
					}
					return shadow2;
				}
			}
			/// <summary>
			/// On its first read the path is a fresh, empty SKPath. After that, its contents are
			/// whatever earlier users left in it.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
		}

		/// <summary>
		/// Follows the two-paint, two-shadow pattern and adds three paths, Path1 to Path3, each
		/// created on its own first read.
		/// </summary>
		internal static class DialogStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPaint paint2;
			private static PaintCodeShadow shadow1;
			private static PaintCodeShadow shadow2;
			/// <summary>
			/// The three path fields fill in independently. Any of them can still be null while the
			/// others hold objects.
			/// </summary>
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPaint Paint2 {
				get {
					if (object.ReferenceEquals(paint2, null)) {
						paint2 = new SkiaSharp.SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow1 {
				get {
					if (shadow1 == null) {
						shadow1 = new PaintCodeShadow();
					}
					return shadow1;
				}
			}
			public static PaintCodeShadow Shadow2 {
				get {
					if (shadow2 == null) {
						shadow2 = new PaintCodeShadow();
					}
					return shadow2;
				}
			}
			/// <summary>
			/// Reading Path3 alone creates only path3 and leaves path1 and path2 null, because each
			/// getter looks only at its own field.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
		}

		/// <summary>
		/// Holds the most paths in the file, thirteen, along with two paints and two shadows. Each
		/// path is created separately when first read.
		/// </summary>
		internal static class MenuStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPaint paint2;
			private static PaintCodeShadow shadow1;
			private static PaintCodeShadow shadow2;
			/// <summary>
			/// Thirteen path fields, path1 to path13, each null until its own property is read.
			/// </summary>
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			private static SkiaSharp.SKPath path5;
			private static SkiaSharp.SKPath path6;
			private static SkiaSharp.SKPath path7;
			private static SkiaSharp.SKPath path8;
			private static SkiaSharp.SKPath path9;
			private static SkiaSharp.SKPath path10;
			private static SkiaSharp.SKPath path11;
			private static SkiaSharp.SKPath path12;
			private static SkiaSharp.SKPath path13;
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			/// <summary>
			/// The second paint is separate from Paint1, so the two can carry different colors or
			/// styles at the same time.
			/// </summary>
			public static SkiaSharp.SKPaint Paint2 {
				get {
					if (object.ReferenceEquals(paint2, null)) {
						paint2 = new SkiaSharp.SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow1 {
				get {
					if (shadow1 == null) {
						shadow1 = new PaintCodeShadow();
					}
					return shadow1;
				}
			}
			public static PaintCodeShadow Shadow2 {
				get {
					if (shadow2 == null) {
						shadow2 = new PaintCodeShadow();
					}
					return shadow2;
				}
			}
			/// <summary>
			/// Reading Path1 does not affect Path2 to Path13, since this getter touches only path1.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
			public static SkiaSharp.SKPath Path5 {
				get {
					if (object.ReferenceEquals(path5, null)) {
						path5 = new SkiaSharp.SKPath();
					}
					return path5;
				}
			}
			/// <summary>
			/// Like its neighbours, this getter returns the stored path unchanged once created, so
			/// a shape built into it on one draw is still there on the next.
			/// </summary>
			public static SkiaSharp.SKPath Path6 {
				get {
					if (object.ReferenceEquals(path6, null)) {
						path6 = new SkiaSharp.SKPath();
					}
					return path6;
				}
			}
			public static SkiaSharp.SKPath Path7 {
				get {
					if (object.ReferenceEquals(path7, null)) {
						path7 = new SkiaSharp.SKPath();
					}
					return path7;
				}
			}
			public static SkiaSharp.SKPath Path8 {
				get {
					if (object.ReferenceEquals(path8, null)) {
						path8 = new SkiaSharp.SKPath();
					}
					return path8;
				}
			}
			public static SkiaSharp.SKPath Path9 {
				get {
					if (object.ReferenceEquals(path9, null)) {
						path9 = new SkiaSharp.SKPath();
					}
					return path9;
				}
			}
			public static SkiaSharp.SKPath Path10 {
				get {
					if (object.ReferenceEquals(path10, null)) {
						path10 = new SkiaSharp.SKPath();
					}
					return path10;
				}
			}
			public static SkiaSharp.SKPath Path11 {
				get {
					if (object.ReferenceEquals(path11, null)) {
						path11 = new SkiaSharp.SKPath();
					}
					return path11;
				}
			}
			public static SkiaSharp.SKPath Path12 {
				get {
					if (object.ReferenceEquals(path12, null)) {
						path12 = new SkiaSharp.SKPath();
					}
					return path12;
				}
			}
			/// <summary>
			/// The last of the thirteen path getters. Every call after the first returns the same
			/// SKPath.
			/// </summary>
			public static SkiaSharp.SKPath Path13 {
				get {
					if (object.ReferenceEquals(path13, null)) {
						path13 = new SkiaSharp.SKPath();
					}
					return path13;
				}
			}
		}

		/// <summary>
		/// Another set of two paints, two shadows and one path, kept in fields that belong only to
		/// this class.
		/// </summary>
		internal static class BadgeStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPaint paint2;
			private static PaintCodeShadow shadow1;
			private static PaintCodeShadow shadow2;
			private static SkiaSharp.SKPath path1;
			/// <summary>
			/// Created with default SKPaint settings on the first read. Any color, stroke or
			/// antialiasing a caller sets stays for everyone who reads this property afterwards.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPaint Paint2 {
				get {
					if (object.ReferenceEquals(paint2, null)) {
						paint2 = new SkiaSharp.SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow1 {
				get {
					if (shadow1 == null) {
						shadow1 = new PaintCodeShadow();
					}
					return shadow1;
				}
			}
			/// <summary>
			/// Tested with == null, like the other PaintCodeShadow getters, so any equality
			/// operator on that type decides when a new shadow is built.
			/// </summary>
			public static PaintCodeShadow Shadow2 {
				get {
					if (shadow2 == null) {
						shadow2 = new PaintCodeShadow();
					}
					return shadow2;
				}
			}
			/// <summary>
			/// The only path for this class. Callers that need a clean outline have to clear
			/// whatever a previous draw left in it.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
		}

		/// <summary>
		/// Two paints, two shadows and eleven paths, each kept in its own field.
		/// </summary>
		internal static class ListItemStyles
		{
			/// <summary>
			/// Two paint fields and two shadow fields come first, then path1 to path11.
			/// </summary>
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPaint paint2;
			private static PaintCodeShadow shadow1;
			private static PaintCodeShadow shadow2;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			private static SkiaSharp.SKPath path5;
			private static SkiaSharp.SKPath path6;
			private static SkiaSharp.SKPath path7;
			private static SkiaSharp.SKPath path8;
			private static SkiaSharp.SKPath path9;
			private static SkiaSharp.SKPath path10;
			private static SkiaSharp.SKPath path11;
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPaint Paint2 {
				get {
					if (object.ReferenceEquals(paint2, null)) {
						paint2 = new SkiaSharp.SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow1 {
				get {
					if (shadow1 == null) {
						shadow1 = new PaintCodeShadow();
					}
					return shadow1;
				}
			}
			public static PaintCodeShadow Shadow2 {
				get {
					if (shadow2 == null) {
						shadow2 = new PaintCodeShadow();
					}
					return shadow2;
				}
			}
			/// <summary>
			/// Path1 and the ten paths after it are built one at a time, so reading a few leaves
			/// the rest unallocated.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
			public static SkiaSharp.SKPath Path5 {
				get {
					if (object.ReferenceEquals(path5, null)) {
						path5 = new SkiaSharp.SKPath();
					}
					return path5;
				}
			}
			public static SkiaSharp.SKPath Path6 {
				get {
					if (object.ReferenceEquals(path6, null)) {
						path6 = new SkiaSharp.SKPath();
					}
					return path6;
				}
			}
			public static SkiaSharp.SKPath Path7 {
				get {
					if (object.ReferenceEquals(path7, null)) {
						path7 = new SkiaSharp.SKPath();
					}
					return path7;
				}
			}
			public static SkiaSharp.SKPath Path8 {
				get {
					if (object.ReferenceEquals(path8, null)) {
						path8 = new SkiaSharp.SKPath();
					}
					return path8;
				}
			}
			public static SkiaSharp.SKPath Path9 {
				get {
					if (object.ReferenceEquals(path9, null)) {
						path9 = new SkiaSharp.SKPath();
					}
					return path9;
				}
			}
			public static SkiaSharp.SKPath Path10 {
				get {
					if (object.ReferenceEquals(path10, null)) {
						path10 = new SkiaSharp.SKPath();
					}
					return path10;
				}
			}
			/// <summary>
			/// Last path getter of this class. It returns path11 and creates it only if nothing has
			/// read this property yet.
			/// </summary>
			public static SkiaSharp.SKPath Path11 {
				get {
					if (object.ReferenceEquals(path11, null)) {
						path11 = new SkiaSharp.SKPath();
					}
					return path11;
				}
			}
		}

		/// <summary>
		/// Two paints, two shadows and five paths.
		/// </summary>
		internal static class HeaderStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPaint paint2;
			private static PaintCodeShadow shadow1;
			private static PaintCodeShadow shadow2;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			private static SkiaSharp.SKPath path5;
			/// <summary>
			/// Separate from the Paint1 of every other nested class, though built and returned the
			/// same way.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPaint Paint2 {
				get {
					if (object.ReferenceEquals(paint2, null)) {
						paint2 = new SkiaSharp.SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow1 {
				get {
					if (shadow1 == null) {
						shadow1 = new PaintCodeShadow();
					}
					return shadow1;
				}
			}
			public static PaintCodeShadow Shadow2 {
				get {
					if (shadow2 == null) {
						shadow2 = new PaintCodeShadow();
					}
					return shadow2;
				}
			}
			/// <summary>
			/// Each of Path1 to Path5 builds its SKPath on first access and hands back that same
			/// object afterwards.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
			public static SkiaSharp.SKPath Path5 {
				get {
					if (object.ReferenceEquals(path5, null)) {
						path5 = new SkiaSharp.SKPath();
					}
					return path5;
				}
			}
		}

		/// <summary>
		/// Two paints, two shadows and ten paths, each held in this class's own static fields.
		/// </summary>
		internal static class FooterStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPaint paint2;
			private static PaintCodeShadow shadow1;
			private static PaintCodeShadow shadow2;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			private static SkiaSharp.SKPath path5;
			private static SkiaSharp.SKPath path6;
			private static SkiaSharp.SKPath path7;
			private static SkiaSharp.SKPath path8;
			private static SkiaSharp.SKPath path9;
			private static SkiaSharp.SKPath path10;
			/// <summary>
			/// First read builds the paint. Later reads, from any caller, return it with whatever
			/// state the most recent user left.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPaint Paint2 {
				get {
					if (object.ReferenceEquals(paint2, null)) {
						paint2 = new SkiaSharp.SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow1 {
				get {
					if (shadow1 == null) {
						shadow1 = new PaintCodeShadow();
					}
					return shadow1;
				}
			}
			public static PaintCodeShadow Shadow2 {
				get {
					if (shadow2 == null) {
						shadow2 = new PaintCodeShadow();
					}
					return shadow2;
				}
			}
			/// <summary>
			/// Ten path getters follow, each reading only its own field.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
			public static SkiaSharp.SKPath Path5 {
				get {
					if (object.ReferenceEquals(path5, null)) {
						path5 = new SkiaSharp.SKPath();
					}
					return path5;
				}
			}
			public static SkiaSharp.SKPath Path6 {
				get {
					if (object.ReferenceEquals(path6, null)) {
						path6 = new SkiaSharp.SKPath();
					}
					return path6;
				}
			}
			public static SkiaSharp.SKPath Path7 {
				get {
					if (object.ReferenceEquals(path7, null)) {
						path7 = new SkiaSharp.SKPath();
					}
					return path7;
				}
			}
			public static SkiaSharp.SKPath Path8 {
				get {
					if (object.ReferenceEquals(path8, null)) {
						path8 = new SkiaSharp.SKPath();
					}
					return path8;
				}
			}
			public static SkiaSharp.SKPath Path9 {
				get {
					if (object.ReferenceEquals(path9, null)) {
						path9 = new SkiaSharp.SKPath();
					}
					return path9;
				}
			}
			/// <summary>
			/// Returns path10. Like the other nine, it stays null until this property is read.
			/// </summary>
			public static SkiaSharp.SKPath Path10 {
				get {
					if (object.ReferenceEquals(path10, null)) {
						path10 = new SkiaSharp.SKPath();
					}
					return path10;
				}
			}
		}

		/// <summary>
		/// From this class to the end, each nested class keeps exactly one paint and no shadows.
		/// Here that paint is paired with a single path.
		/// </summary>
		internal static class IconStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			/// <summary>
			/// The single paint of this class, shared by every reader of IconStyles.Paint1.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
		}

		/// <summary>
		/// One paint and one path, the same shape as IconStyles but with separate fields.
		/// </summary>
		internal static class LabelStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			/// <summary>
			/// A reader that adds contours here changes the path for every later reader, until the
			/// path is reset.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
		}

		/// <summary>
		/// Also one paint and one path, with no link to the Icon or Label objects.
		/// </summary>
		internal static class ButtonStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			/// <summary>
			/// Stored on first read, then returned as-is. Two callers drawing with it in turn each
			/// see the other's settings unless they set every property they rely on.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
		}

		/// <summary>
		/// One paint and four paths.
		/// </summary>
		internal static class TabStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			/// <summary>
			/// Path1 to Path4 are independent. Reading Path1 never creates path2, path3 or path4.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
		}

		/// <summary>
		/// One paint and six paths.
		/// </summary>
		internal static class SliderStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			private static SkiaSharp.SKPath path5;
			private static SkiaSharp.SKPath path6;
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			/// <summary>
			/// Each path here starts empty on first read and keeps whatever is added to it later.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
			public static SkiaSharp.SKPath Path5 {
				get {
					if (object.ReferenceEquals(path5, null)) {
						path5 = new SkiaSharp.SKPath();
					}
					return path5;
				}
			}
			/// <summary>
			/// Last of the six path getters in this class.
			/// </summary>
			public static SkiaSharp.SKPath Path6 {
				get {
					if (object.ReferenceEquals(path6, null)) {
						path6 = new SkiaSharp.SKPath();
					}
					return path6;
				}
			}
		}

		/// <summary>
		/// One paint and four paths, the same shape as TabStyles, RadioStyles, CardStyles and
		/// PanelStyles, each with its own fields.
		/// </summary>
		internal static class CheckStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			/// <summary>
			/// Builds path1 once. Later reads return the stored SKPath no matter what it now holds.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
		}

		internal static class RadioStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			/// <summary>
			/// A default SKPaint on first read, reused afterwards.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
		}

		/// <summary>
		/// One paint and five paths.
		/// </summary>
		internal static class ScrollStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			private static SkiaSharp.SKPath path5;
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
			/// <summary>
			/// Returns path5, creating it only when the field is still null.
			/// </summary>
			public static SkiaSharp.SKPath Path5 {
				get {
					if (object.ReferenceEquals(path5, null)) {
						path5 = new SkiaSharp.SKPath();
					}
					return path5;
				}
			}
		}

		/// <summary>
		/// One paint and three paths.
		/// </summary>
		internal static class ProgressStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			/// <summary>
			/// Path1 to Path3 each start empty and are created separately.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
		}

		/// <summary>
		/// The smallest path set after the single-path classes: one paint and two paths.
		/// </summary>
		internal static class QuietResources
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			/// <summary>
			/// Same lazy pattern. The paint is created on the first get and shared from then on.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
		}

		/// <summary>
		/// One paint and four paths, held in this class's own fields.
		/// </summary>
		internal static class CardStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			/// <summary>
			/// Reading this path creates only path1. Path2 to Path4 stay null until they are read.
			/// </summary>
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
		}

		/// <summary>
		/// The last nested class: one paint and four paths, built the same way as CardStyles but
		/// stored separately.
		/// </summary>
		internal static class PanelStyles
		{
			private static SkiaSharp.SKPaint paint1;
			private static SkiaSharp.SKPath path1;
			private static SkiaSharp.SKPath path2;
			private static SkiaSharp.SKPath path3;
			private static SkiaSharp.SKPath path4;
			/// <summary>
			/// Shared paint for this class. A change made by any reader stays in effect for the
			/// next.
			/// </summary>
			public static SkiaSharp.SKPaint Paint1 {
				get {
					if (object.ReferenceEquals(paint1, null)) {
						paint1 = new SkiaSharp.SKPaint();
					}
					return paint1;
				}
			}
			public static SkiaSharp.SKPath Path1 {
				get {
					if (object.ReferenceEquals(path1, null)) {
						path1 = new SkiaSharp.SKPath();
					}
					return path1;
				}
			}
			public static SkiaSharp.SKPath Path2 {
				get {
					if (object.ReferenceEquals(path2, null)) {
						path2 = new SkiaSharp.SKPath();
					}
					return path2;
				}
			}
			public static SkiaSharp.SKPath Path3 {
				get {
					if (object.ReferenceEquals(path3, null)) {
						path3 = new SkiaSharp.SKPath();
					}
					return path3;
				}
			}
			/// <summary>
			/// Final getter in the file. It returns path4, creating an empty SKPath on the first
			/// read.
			/// </summary>
			public static SkiaSharp.SKPath Path4 {
				get {
					if (object.ReferenceEquals(path4, null)) {
						path4 = new SkiaSharp.SKPath();
					}
					return path4;
				}
			}
		}

    }
}
