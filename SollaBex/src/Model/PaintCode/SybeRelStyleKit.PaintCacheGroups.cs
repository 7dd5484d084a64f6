/*
 * Holds lazily created SkiaSharp drawing objects in nested static classes of SybeRelStyleKit, one
 * class per group. Each group exposes SKPaint and SKPath properties, and some also expose
 * PaintCodeShadow properties. Each getter creates its object on the first read, stores it in a
 * static field and returns that same object on every later read. Because the fields are static,
 * all callers of a group share one set of objects for the life of the process, and any state a
 * caller writes into a paint, path or shadow is still there for the next caller. The getters never
 * reset, replace or dispose what they return.
 */
using System.Runtime;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
	public partial class SybeRelStyleKit
	{

		#region Cache
		internal static partial class PaintCacheGroup01 {
			/// <summary>
			/// Returns the group's one shared paint. The first read builds it with SKPaint's
			/// default settings; later reads get the same object, carrying whatever settings an
			/// earlier caller left on it.
			/// </summary>
			public static SKPaint Paint1 {
				get {
					// A null field is the only trigger for creation, so the test runs on every
					// read but allocates only once; after that a read costs one field load and one
					// compare.
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			/// <summary>
			/// Path1 reads and writes the field firstPath rather than a field named after the
			/// property. Apart from that name, it follows the same create-once pattern as Path2 and
			/// Path3.
			/// </summary>
			public static SKPath Path1 {
				get {
					if (firstPath == null) {
		                firstPath = new SKPath();
					}
					return firstPath;
				}
			}
			/// <summary>
			/// Hands back one shared SKPath whose contours persist between callers. This getter
			/// never clears the path, so code that needs an empty path must reset it itself before
			/// adding to it.
			/// </summary>
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
			public static SKPath Path3 {
				get {
					// The backing field is created once, here, on the first read. Every later read
					// returns that same path.
					if (path3 == null) {
		                path3 = new SKPath();
					}
					return path3;
				}
			}
		}
		/// <summary>
		/// Holds two paints, one shadow and three paths, each created on first read and then shared
		/// by every caller of this class.
		/// </summary>
		internal static class PaintCacheGroup02 {
			/// <summary>
			/// Static fields start as null. Only the getters below assign them, and nothing in this
			/// class sets them back to null or disposes them.
			/// </summary>
			static SKPaint paint1;
			static SKPaint paint2;
			/// <summary>
			/// The shadow is held the same way as the paints. PaintCodeShadow's parameterless
			/// constructor creates it on first use.
			/// </summary>
			static PaintCodeShadow shadow;
			static SKPath path1;
			static SKPath path2;
			static SKPath path3;

			/// <summary>
			/// Paint1 and Paint2 are distinct objects, so a caller can keep two differently
			/// configured paints from this group at once. Reading Paint1 twice yields the same
			/// reference both times.
			/// </summary>
			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			/// <summary>
			/// Shadow is created on first read like the paints, and its settings carry over between
			/// callers the same way.
			/// </summary>
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			/// <summary>
			/// Path1 to Path3 are three separate shared paths, each with its own null check. For
			/// example, if Path2 is read first, only path2 is created; path1 and path3 stay null
			/// until they are read.
			/// </summary>
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
			public static SKPath Path3 {
				get {
					if (path3 == null) {
		                path3 = new SKPath();
					}
					return path3;
				}
			}
		}
		/// <summary>
		/// The smallest layout: one paint and one path, with no shadow.
		/// </summary>
		internal static class PaintCacheGroup03 {
			static SKPaint paint1;
			static SKPath path1;

			/// <summary>
			/// The first read allocates the paint; every later read returns that instance, so
			/// settings applied through one reference are visible through all of them.
			/// </summary>
			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			/// <summary>
			/// Returns the group's single shared path, which keeps any geometry added by an earlier
			/// caller.
			/// </summary>
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Has the same members as PaintCacheGroup02 but its own fields. Its paints, shadow and
		/// paths are therefore separate objects from that group's, even though the layout matches.
		/// </summary>
		internal static class PaintCacheGroup04 {
			static SKPaint paint1;
			static SKPaint paint2;
			static PaintCodeShadow shadow;
			static SKPath path1;
			static SKPath path2;
			static SKPath path3;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			/// <summary>
			/// Paint2's null check does not depend on Paint1, so a caller that reads only Paint2
			/// leaves paint1 null.
			/// </summary>
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			/// <summary>
			/// Creates the shadow once and returns it from then on. Changes made through this
			/// reference remain for later readers in this group.
			/// </summary>
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
			public static SKPath Path3 {
				get {
					if (path3 == null) {
		                path3 = new SKPath();
					}
					return path3;
				}
			}
		}
		/// <summary>
		/// Holds two paints, one shadow and a single path.
		/// </summary>
		internal static class PaintCacheGroup05 {
			static SKPaint paint1;
			static SKPaint paint2;
			static PaintCodeShadow shadow;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			/// <summary>
			/// Returns this group's own shadow, which is a different object from the shadows in
			/// other groups.
			/// </summary>
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			/// <summary>
			/// Returns the lone path of this group, built empty on the first read and shared
			/// afterwards.
			/// </summary>
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Holds two paints, one shadow and two paths.
		/// </summary>
		internal static class PaintCacheGroup06 {
			static SKPaint paint1;
			static SKPaint paint2;
			static PaintCodeShadow shadow;
			static SKPath path1;
			static SKPath path2;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			/// <summary>
			/// Path2 is independent of Path1. Reading one does not create the other.
			/// </summary>
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
		}
		/// <summary>
		/// Holds one paint and one path, the same layout as PaintCacheGroup03 but with separate
		/// fields.
		/// </summary>
		internal static class PaintCacheGroup07 {
			static SKPaint paint1;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Holds one paint and three paths, with no shadow.
		/// </summary>
		internal static class PaintCacheGroup08 {
			static SKPaint paint1;
			static SKPath path1;
			static SKPath path2;
			static SKPath path3;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
			/// <summary>
			/// Returns the third shared path, created only when it is first read.
			/// </summary>
			public static SKPath Path3 {
				get {
					if (path3 == null) {
		                path3 = new SKPath();
					}
					return path3;
				}
			}
		}
		/// <summary>
		/// Holds one paint and one path.
		/// </summary>
		internal static class PaintCacheGroup09 {
			static SKPaint paint1;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Holds one paint and four paths, with no shadow.
		/// </summary>
		internal static class PaintCacheGroup10 {
			static SKPaint paint1;
			static SKPath path1;
			static SKPath path2;
			static SKPath path3;
			static SKPath path4;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
			public static SKPath Path3 {
				get {
					if (path3 == null) {
		                path3 = new SKPath();
					}
					return path3;
				}
			}
			/// <summary>
			/// Path4 is the last path in this group. Its field stays null until this getter is
			/// first read.
			/// </summary>
			public static SKPath Path4 {
				get {
					if (path4 == null) {
		                path4 = new SKPath();
					}
					return path4;
				}
			}
		}
		/// <summary>
		/// Holds one paint and two paths.
		/// </summary>
		internal static class PaintCacheGroup11 {
			static SKPaint paint1;
			static SKPath path1;
			static SKPath path2;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
		}
		/// <summary>
		/// Same layout as PaintCacheGroup11 but with separate fields, so writing into one group's
		/// path leaves the other group's path untouched.
		/// </summary>
		internal static class PaintCacheGroup12 {
			static SKPaint paint1;
			static SKPath path1;
			static SKPath path2;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
		}
		/// <summary>
		/// Holds two paints, one shadow and four paths.
		/// </summary>
		internal static class PaintCacheGroup13 {
			static SKPaint paint1;
			static SKPaint paint2;
			static PaintCodeShadow shadow;
			static SKPath path1;
			static SKPath path2;
			static SKPath path3;
			static SKPath path4;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
			public static SKPath Path3 {
				get {
					if (path3 == null) {
		                path3 = new SKPath();
					}
					return path3;
				}
			}
			/// <summary>
			/// Returns the fourth path. Like the others, it is created on first read and never
			/// replaced.
			/// </summary>
			public static SKPath Path4 {
				get {
					if (path4 == null) {
		                path4 = new SKPath();
					}
					return path4;
				}
			}
		}
		/// <summary>
		/// Same layout as PaintCacheGroup13 but with separate fields, so the two groups never hand
		/// out the same object.
		/// </summary>
		internal static class PaintCacheGroup14 {
			static SKPaint paint1;
			static SKPaint paint2;
			static PaintCodeShadow shadow;
			static SKPath path1;
			static SKPath path2;
			static SKPath path3;
			static SKPath path4;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
			public static SKPath Path3 {
				get {
					if (path3 == null) {
		                path3 = new SKPath();
					}
					return path3;
				}
			}
			public static SKPath Path4 {
				get {
					if (path4 == null) {
		                path4 = new SKPath();
					}
					return path4;
				}
			}
		}
		/// <summary>
		/// Holds two paints, one shadow and nine paths, the most paths among the groups that have a
		/// single shadow.
		/// </summary>
		internal static class PaintCacheGroup15 {
			static SKPaint paint1;
			static SKPaint paint2;
			static PaintCodeShadow shadow;
			static SKPath path1;
			static SKPath path2;
			static SKPath path3;
			static SKPath path4;
			static SKPath path5;
			static SKPath path6;
			static SKPath path7;
			static SKPath path8;
			static SKPath path9;

			/// <summary>
			/// Returns the first of this group's two shared paints, built with default settings on
			/// its first read.
			/// </summary>
			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
			public static SKPath Path3 {
				get {
					if (path3 == null) {
		                path3 = new SKPath();
					}
					return path3;
				}
			}
			public static SKPath Path4 {
				get {
					if (path4 == null) {
		                path4 = new SKPath();
					}
					return path4;
				}
			}
			public static SKPath Path5 {
				get {
					if (path5 == null) {
		                path5 = new SKPath();
					}
					return path5;
				}
			}
			public static SKPath Path6 {
				get {
					if (path6 == null) {
		                path6 = new SKPath();
					}
					return path6;
				}
			}
			public static SKPath Path7 {
				get {
					if (path7 == null) {
		                path7 = new SKPath();
					}
					return path7;
				}
			}
			public static SKPath Path8 {
				get {
					if (path8 == null) {
		                path8 = new SKPath();
					}
					return path8;
				}
			}
			/// <summary>
			/// Path9 is the last of nine paths. Each path has its own null check, so reading Path9
			/// first creates only path9.
			/// </summary>
			public static SKPath Path9 {
				get {
					if (path9 == null) {
		                path9 = new SKPath();
					}
					return path9;
				}
			}
		}
		/// <summary>
		/// Holds one paint and one path.
		/// </summary>
		internal static class PaintCacheGroup16 {
			static SKPaint paint1;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Holds one paint and two paths.
		/// </summary>
		internal static class PaintCacheGroup17 {
			static SKPaint paint1;
			static SKPath path1;
			static SKPath path2;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
		}
		/// <summary>
		/// Holds one paint and one path.
		/// </summary>
		internal static class PaintCacheGroup18 {
			static SKPaint paint1;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Holds one paint and one path, stored in fields separate from every other group.
		/// </summary>
		internal static class PaintCacheGroup19 {
			static SKPaint paint1;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Holds one paint and one path.
		/// </summary>
		internal static class PaintCacheGroup20 {
			static SKPaint paint1;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Holds two paints, one shadow and one path. Groups 22 to 24 repeat this layout, each with
		/// its own fields.
		/// </summary>
		internal static class PaintCacheGroup21 {
			static SKPaint paint1;
			static SKPaint paint2;
			static PaintCodeShadow shadow;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			/// <summary>
			/// Returns the shadow shared by all callers of this group, created on first read.
			/// </summary>
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Same layout as PaintCacheGroup21, with its own paints, shadow and path.
		/// </summary>
		internal static class PaintCacheGroup22 {
			static SKPaint paint1;
			static SKPaint paint2;
			static PaintCodeShadow shadow;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Same layout as PaintCacheGroup21; its objects are distinct because its static fields are
		/// its own.
		/// </summary>
		internal static class PaintCacheGroup23 {
			static SKPaint paint1;
			static SKPaint paint2;
			static PaintCodeShadow shadow;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Same two-paint, one-shadow, one-path layout as groups 21 to 23.
		/// </summary>
		internal static class PaintCacheGroup24 {
			static SKPaint paint1;
			static SKPaint paint2;
			static PaintCodeShadow shadow;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			public static PaintCodeShadow Shadow {
				get {
					if (shadow == null) {
		                shadow = new PaintCodeShadow();
					}
					return shadow;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Holds one paint and two paths.
		/// </summary>
		internal static class PaintCacheGroup25 {
			static SKPaint paint1;
			static SKPath path1;
			static SKPath path2;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
		}
		/// <summary>
		/// The largest group: two paints, two shadows and fourteen paths.
		/// </summary>
		internal static class PaintCacheGroup26 {
			static SKPaint paint1;
			static SKPaint paint2;
			/// <summary>
			/// The two shadow fields are independent of each other, so two different shadow
			/// settings can be held at once.
			/// </summary>
			static PaintCodeShadow shadow1;
			static PaintCodeShadow shadow2;
			static SKPath path1;
			static SKPath path2;
			static SKPath path3;
			static SKPath path4;
			static SKPath path5;
			static SKPath path6;
			static SKPath path7;
			static SKPath path8;
			static SKPath path9;
			static SKPath path10;
			static SKPath path11;
			static SKPath path12;
			static SKPath path13;
			static SKPath path14;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPaint Paint2 {
				get {
					if (paint2 == null) {
		                paint2 = new SKPaint();
					}
					return paint2;
				}
			}
			/// <summary>
			/// Shadow1 and Shadow2 use different fields. Reading Shadow1 creates only shadow1, and
			/// each keeps its own settings between callers.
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
			/// Returns the first of fourteen shared paths, each created on its own first read.
			/// </summary>
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
			public static SKPath Path3 {
				get {
					if (path3 == null) {
		                path3 = new SKPath();
					}
					return path3;
				}
			}
			public static SKPath Path4 {
				get {
					if (path4 == null) {
		                path4 = new SKPath();
					}
					return path4;
				}
			}
			public static SKPath Path5 {
				get {
					if (path5 == null) {
		                path5 = new SKPath();
					}
					return path5;
				}
			}
			public static SKPath Path6 {
				get {
					if (path6 == null) {
		                path6 = new SKPath();
					}
					return path6;
				}
			}
			public static SKPath Path7 {
				get {
					if (path7 == null) {
		                path7 = new SKPath();
					}
					return path7;
				}
			}
			public static SKPath Path8 {
				get {
					if (path8 == null) {
		                path8 = new SKPath();
					}
					return path8;
				}
			}
			public static SKPath Path9 {
				get {
					if (path9 == null) {
		                path9 = new SKPath();
					}
					return path9;
				}
			}
			public static SKPath Path10 {
				get {
					if (path10 == null) {
		                path10 = new SKPath();
					}
					return path10;
				}
			}
			public static SKPath Path11 {
				get {
					if (path11 == null) {
		                path11 = new SKPath();
					}
					return path11;
				}
			}
			public static SKPath Path12 {
				get {
					if (path12 == null) {
		                path12 = new SKPath();
					}
					return path12;
				}
			}
			public static SKPath Path13 {
				get {
					if (path13 == null) {
		                path13 = new SKPath();
					}
					return path13;
				}
			}
			/// <summary>
			/// Path14 is the last path of this group and follows the same create-once pattern as
			/// the thirteen before it.
			/// </summary>
			public static SKPath Path14 {
				get {
					if (path14 == null) {
		                path14 = new SKPath();
					}
					return path14;
				}
			}
		}
		/// <summary>
		/// Holds one paint and one path.
		/// </summary>
		internal static class PaintCacheGroup27 {
			static SKPaint paint1;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Holds one paint and one path.
		/// </summary>
		internal static class PaintCacheGroup28 {
			static SKPaint paint1;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		/// <summary>
		/// Holds one paint and one path.
		/// </summary>
		internal static class PaintCacheGroup29 {
			static SKPaint paint1;
			static SKPath path1;

			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
		}
		internal static partial class PaintCacheGroup30 {
			/// <summary>
			/// These fields back Paint1 and Path1 to Path8 below. Like the other groups, they start
			/// as null and are filled only by their getters.
			/// </summary>
			static SKPaint paint1;
			static SKPath path1;
			static SKPath path2;
			static SKPath path3;
			static SKPath path4;
			static SKPath path5;
			static SKPath path6;
			static SKPath path7;
			static SKPath path8;
			static SKPath path01A;

			/// <summary>
			/// Returns the group's single shared paint, which keeps settings from earlier callers.
			/// </summary>
			public static SKPaint Paint1 {
				get {
					if (paint1 == null) {
		                paint1 = new SKPaint();
					}
					return paint1;
				}
			}
			public static SKPath Path1 {
				get {
					if (path1 == null) {
		                path1 = new SKPath();
					}
					return path1;
				}
			}
			public static SKPath Path2 {
				get {
					if (path2 == null) {
		                path2 = new SKPath();
					}
					return path2;
				}
			}
			public static SKPath Path3 {
				get {
					if (path3 == null) {
		                path3 = new SKPath();
					}
					return path3;
				}
			}
			public static SKPath Path4 {
				get {
					if (path4 == null) {
		                path4 = new SKPath();
					}
					return path4;
				}
			}
			public static SKPath Path5 {
				get {
					if (path5 == null) {
		                path5 = new SKPath();
					}
					return path5;
				}
			}
			public static SKPath Path6 {
				get {
					if (path6 == null) {
		                path6 = new SKPath();
					}
					return path6;
				}
			}
			public static SKPath Path7 {
				get {
					if (path7 == null) {
		                path7 = new SKPath();
					}
					return path7;
				}
			}
			/// <summary>
			/// Path8 is the last path exposed by this group and is created on its first read.
			/// </summary>
			public static SKPath Path8 {
				get {
					if (path8 == null) {
		                path8 = new SKPath();
					}
					return path8;
				}
			}
		}
		#endregion

	}
} // namespace PaintCode
