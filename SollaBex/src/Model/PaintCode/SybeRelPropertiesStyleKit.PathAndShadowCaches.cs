/*
 * Keeps lazily created, process-wide Skia drawing objects in nested static classes, so drawing
 * code can reuse one SKPath, SKPaint, PaintCodeShadow or PaintCodeStaticLayout per slot instead of
 * allocating a new one on every draw. Every property getter here follows the same steps: it reads
 * its static field, creates the object with its parameterless constructor if the field is still
 * null, stores it, and returns the stored reference. Nothing here resets or configures the
 * objects. A caller therefore receives each object in whatever state an earlier caller left it,
 * and must set it up before drawing. Each property has its own field, so no two properties hand
 * out the same object.
 */
using System.Windows;
using System.Windows.Controls;

using SkiaSharp;
using Point = SkiaSharp.SKPoint;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        #region Cache

        internal static partial class FlagPaths
        {
            /// <summary>
            /// FlagPathA through FlagPathD each return one shared SKPath. The getter tests only for
            /// null, so every read after the first, from any caller, gets back that same path with
            /// whatever contours were added to it before.
            /// </summary>
            public static SKPath FlagPathA
            {
                get
                {
                    // Trace: on the first read the field is null, so a new empty SKPath is stored
                    // and returned. A second read finds the field set and returns the identical
                    // reference, so two reads of FlagPathA compare equal by reference.
                    if (flagPathA == null)
                    {
                        flagPathA = new SKPath();
                    }
                    return flagPathA;
                }
            }

            /// <summary>
            /// Same lazy pattern as FlagPathA but with its own field, so geometry built into
            /// FlagPathB never mixes with the contours of FlagPathA, FlagPathC or FlagPathD.
            /// </summary>
            public static SKPath FlagPathB
            {
                get
                {
                    if (flagPathB == null)
                    {
                        flagPathB = new SKPath();
                    }
                    return flagPathB;
                }
            }

            public static SKPath FlagPathC
            {
                get
                {
                    // The object is only allocated when this branch runs. A caller that reads
                    // FlagPathC once per frame pays for the allocation on the first frame only.
                    if (flagPathC == null)
                    {
                        flagPathC = new SKPath();
                    }
                    return flagPathC;
                }
            }

            /// <summary>
            /// The last of the four flag paths. Like the others it is created empty, and the getter
            /// does not clear it between uses.
            /// </summary>
            public static SKPath FlagPathD
            {
                get
                {
                    if (flagPathD == null)
                    {
                        flagPathD = new SKPath();
                    }
                    return flagPathD;
                }
            }
        }

        /// <summary>
        /// Holds one SKPaint and eleven paths, A through K. The class is not partial, so its
        /// private fields are written only by the getters shown here. Once an object has been
        /// created, it stays referenced by its static field for the life of the process.
        /// </summary>
        internal static class ToolbarPaths
        {
            /// <summary>
            /// Declared without an initializer, so it holds the default null until ToolbarPaint is
            /// first read. Nothing in this class sets it back to null, so after the first read the
            /// same paint is handed out every time.
            /// </summary>
            private static SKPaint toolbarPaint;

            /// <summary>
            /// The paint is default-constructed and never configured here. Callers set color, style
            /// and other properties themselves, and those settings are still on the paint when the
            /// next caller reads this property.
            /// </summary>
            public static SKPaint ToolbarPaint
            {
                get
                {
                    if (toolbarPaint == null)
                    {
                        // The getter checks only for null. If a caller disposed this paint, the
                        // disposed object would still be returned on later reads. The paint
                        // belongs to this cache, not to whoever reads it.
                        toolbarPaint = new SKPaint();
                    }
                    return toolbarPaint;
                }
            }
            /// <summary>
            /// Starts null, like every path field in this class, and is filled on the first access
            /// of ToolbarPathA.
            /// </summary>
            private static SKPath toolbarPathA;

            /// <summary>
            /// A new SKPath is empty and uses the default winding fill type. The getter never
            /// clears it, so a caller that appends contours without calling Reset first adds them
            /// to the shape left by the previous draw.
            /// </summary>
            public static SKPath ToolbarPathA
            {
                get
                {
                    if (toolbarPathA == null)
                    {
                        toolbarPathA = new SKPath();
                    }
                    return toolbarPathA;
                }
            }
            private static SKPath toolbarPathB;

            /// <summary>
            /// ToolbarPathB has its own field. Resetting or rebuilding it leaves ToolbarPathA and
            /// the other toolbar paths untouched.
            /// </summary>
            public static SKPath ToolbarPathB
            {
                get
                {
                    if (toolbarPathB == null)
                    {
                        toolbarPathB = new SKPath();
                    }
                    return toolbarPathB;
                }
            }
            private static SKPath toolbarPathC;

            public static SKPath ToolbarPathC
            {
                get
                {
                    if (toolbarPathC == null)
                    {
                        // Reached only while the field is null, which happens at most on the reads
                        // before a path has been stored.
                        toolbarPathC = new SKPath();
                    }
                    return toolbarPathC;
                }
            }
            private static SKPath toolbarPathD;

            /// <summary>
            /// Each of the remaining toolbar paths, D through K, repeats the same null-check,
            /// create and return steps with its own field.
            /// </summary>
            public static SKPath ToolbarPathD
            {
                get
                {
                    if (toolbarPathD == null)
                    {
                        toolbarPathD = new SKPath();
                    }
                    return toolbarPathD;
                }
            }
            private static SKPath toolbarPathE;

            public static SKPath ToolbarPathE
            {
                get
                {
                    if (toolbarPathE == null)
                    {
                        // Object creation happens only inside the getter. Reading ToolbarPathE
                        // repeatedly in a render loop allocates only on the first pass.
                        toolbarPathE = new SKPath();
                    }
                    return toolbarPathE;
                }
            }
            private static SKPath toolbarPathF;

            public static SKPath ToolbarPathF
            {
                get
                {
                    if (toolbarPathF == null)
                    {
                        toolbarPathF = new SKPath();
                    }
                    return toolbarPathF;
                }
            }
            private static SKPath toolbarPathG;

            public static SKPath ToolbarPathG
            {
                get
                {
                    if (toolbarPathG == null)
                    {
                        toolbarPathG = new SKPath();
                    }
                    return toolbarPathG;
                }
            }
            private static SKPath toolbarPathH;

            /// <summary>
            /// Returns the same instance on every read once it has been created. A reference kept
            /// by a caller and the property value therefore always point to one path.
            /// </summary>
            public static SKPath ToolbarPathH
            {
                get
                {
                    if (toolbarPathH == null)
                    {
                        toolbarPathH = new SKPath();
                    }
                    return toolbarPathH;
                }
            }
            private static SKPath toolbarPathI;

            public static SKPath ToolbarPathI
            {
                get
                {
                    if (toolbarPathI == null)
                    {
                        toolbarPathI = new SKPath();
                    }
                    return toolbarPathI;
                }
            }
            private static SKPath toolbarPathJ;

            public static SKPath ToolbarPathJ
            {
                get
                {
                    if (toolbarPathJ == null)
                    {
                        toolbarPathJ = new SKPath();
                    }
                    return toolbarPathJ;
                }
            }
            private static SKPath toolbarPathK;

            /// <summary>
            /// ToolbarPathK is the last of the eleven toolbar paths. Like the rest, it is created
            /// empty on first read and returned unchanged afterwards.
            /// </summary>
            public static SKPath ToolbarPathK
            {
                get
                {
                    if (toolbarPathK == null)
                    {
                        toolbarPathK = new SKPath();
                    }
                    return toolbarPathK;
                }
            }
        }

        /// <summary>
        /// Holds one SKPaint and seven paths, A through G, with the same create-on-first-read rule
        /// as ToolbarPaths. Its fields are separate from every other group, so MenuPaint and
        /// ToolbarPaint are two distinct paint objects even though both start with default
        /// settings.
        /// </summary>
        internal static class MenuPaths
        {
            private static SKPaint menuPaint;

            /// <summary>
            /// A color or stroke width set on this paint by one caller is still set when the next
            /// caller reads MenuPaint, because the getter returns the stored object without
            /// resetting it.
            /// </summary>
            public static SKPaint MenuPaint
            {
                get
                {
                    if (menuPaint == null)
                    {
                        menuPaint = new SKPaint();
                    }
                    return menuPaint;
                }
            }
            private static SKPath menuPathA;

            /// <summary>
            /// MenuPathA through MenuPathG are independent empty paths on first read. Contours that
            /// one caller appends stay in the path until some caller resets it.
            /// </summary>
            public static SKPath MenuPathA
            {
                get
                {
                    if (menuPathA == null)
                    {
                        menuPathA = new SKPath();
                    }
                    return menuPathA;
                }
            }
            private static SKPath menuPathB;

            public static SKPath MenuPathB
            {
                get
                {
                    if (menuPathB == null)
                    {
                        menuPathB = new SKPath();
                    }
                    return menuPathB;
                }
            }
            private static SKPath menuPathC;

            public static SKPath MenuPathC
            {
                get
                {
                    if (menuPathC == null)
                    {
                        menuPathC = new SKPath();
                    }
                    return menuPathC;
                }
            }
            private static SKPath menuPathD;

            public static SKPath MenuPathD
            {
                get
                {
                    if (menuPathD == null)
                    {
                        // The field is private to MenuPaths and written only here, so this is the
                        // single place a menu path is ever created.
                        menuPathD = new SKPath();
                    }
                    return menuPathD;
                }
            }
            private static SKPath menuPathE;

            public static SKPath MenuPathE
            {
                get
                {
                    if (menuPathE == null)
                    {
                        menuPathE = new SKPath();
                    }
                    return menuPathE;
                }
            }
            private static SKPath menuPathF;

            public static SKPath MenuPathF
            {
                get
                {
                    if (menuPathF == null)
                    {
                        menuPathF = new SKPath();
                    }
                    return menuPathF;
                }
            }
            private static SKPath menuPathG;

            /// <summary>
            /// The last of the seven menu paths, following the same lazy pattern.
            /// </summary>
            public static SKPath MenuPathG
            {
                get
                {
                    if (menuPathG == null)
                    {
                        menuPathG = new SKPath();
                    }
                    return menuPathG;
                }
            }
        }

        /// <summary>
        /// Holds one SKPaint and nine paths, A through I. As in the other groups, every object is
        /// created on the first read of its property, and the same reference is returned from then
        /// on.
        /// </summary>
        internal static class DialogPaths
        {
            private static SKPaint dialogPaint;

            /// <summary>
            /// Default-constructed paint shared by every reader of DialogPaint. No settings are
            /// applied here.
            /// </summary>
            public static SKPaint DialogPaint
            {
                get
                {
                    if (dialogPaint == null)
                    {
                        dialogPaint = new SKPaint();
                    }
                    return dialogPaint;
                }
            }
            private static SKPath dialogPathA;

            /// <summary>
            /// DialogPathA through DialogPathI each get their own field. Rebuilding one path never
            /// touches the geometry of another.
            /// </summary>
            public static SKPath DialogPathA
            {
                get
                {
                    if (dialogPathA == null)
                    {
                        dialogPathA = new SKPath();
                    }
                    return dialogPathA;
                }
            }
            private static SKPath dialogPathB;

            public static SKPath DialogPathB
            {
                get
                {
                    if (dialogPathB == null)
                    {
                        dialogPathB = new SKPath();
                    }
                    return dialogPathB;
                }
            }
            private static SKPath dialogPathC;

            public static SKPath DialogPathC
            {
                get
                {
                    if (dialogPathC == null)
                    {
                        dialogPathC = new SKPath();
                    }
                    return dialogPathC;
                }
            }
            private static SKPath dialogPathD;

            public static SKPath DialogPathD
            {
                get
                {
                    if (dialogPathD == null)
                    {
                        dialogPathD = new SKPath();
                    }
                    return dialogPathD;
                }
            }
            private static SKPath dialogPathE;

            public static SKPath DialogPathE
            {
                get
                {
                    if (dialogPathE == null)
                    {
                        // Trace for DialogPathE: the first read stores and returns a new empty
                        // path P. Every later read returns P, including any contours added to it
                        // since.
                        dialogPathE = new SKPath();
                    }
                    return dialogPathE;
                }
            }
            private static SKPath dialogPathF;

            public static SKPath DialogPathF
            {
                get
                {
                    if (dialogPathF == null)
                    {
                        dialogPathF = new SKPath();
                    }
                    return dialogPathF;
                }
            }
            private static SKPath dialogPathG;

            public static SKPath DialogPathG
            {
                get
                {
                    if (dialogPathG == null)
                    {
                        dialogPathG = new SKPath();
                    }
                    return dialogPathG;
                }
            }
            private static SKPath dialogPathH;

            public static SKPath DialogPathH
            {
                get
                {
                    if (dialogPathH == null)
                    {
                        dialogPathH = new SKPath();
                    }
                    return dialogPathH;
                }
            }
            private static SKPath dialogPathI;

            /// <summary>
            /// The last of the nine dialog paths, created empty on first read.
            /// </summary>
            public static SKPath DialogPathI
            {
                get
                {
                    if (dialogPathI == null)
                    {
                        dialogPathI = new SKPath();
                    }
                    return dialogPathI;
                }
            }
        }

        /// <summary>
        /// Holds one SKPaint and eleven paths, A through K, with the same lazy rule. The objects
        /// are distinct from the toolbar group's paint and paths, even though the counts match.
        /// </summary>
        internal static class HeaderPaths
        {
            private static SKPaint headerPaint;

            /// <summary>
            /// Returns one paint that stays shared across every caller of HeaderPaint for the
            /// process lifetime, since nothing here clears its field.
            /// </summary>
            public static SKPaint HeaderPaint
            {
                get
                {
                    if (headerPaint == null)
                    {
                        headerPaint = new SKPaint();
                    }
                    return headerPaint;
                }
            }
            private static SKPath headerPathA;

            /// <summary>
            /// HeaderPathA through HeaderPathK start empty and are not cleared by their getters. A
            /// caller must reset a path before rebuilding it, or the old contours remain.
            /// </summary>
            public static SKPath HeaderPathA
            {
                get
                {
                    if (headerPathA == null)
                    {
                        headerPathA = new SKPath();
                    }
                    return headerPathA;
                }
            }
            private static SKPath headerPathB;

            public static SKPath HeaderPathB
            {
                get
                {
                    if (headerPathB == null)
                    {
                        headerPathB = new SKPath();
                    }
                    return headerPathB;
                }
            }
            private static SKPath headerPathC;

            public static SKPath HeaderPathC
            {
                get
                {
                    if (headerPathC == null)
                    {
                        headerPathC = new SKPath();
                    }
                    return headerPathC;
                }
            }
            private static SKPath headerPathD;

            public static SKPath HeaderPathD
            {
                get
                {
                    if (headerPathD == null)
                    {
                        headerPathD = new SKPath();
                    }
                    return headerPathD;
                }
            }
            private static SKPath headerPathE;

            public static SKPath HeaderPathE
            {
                get
                {
                    if (headerPathE == null)
                    {
                        headerPathE = new SKPath();
                    }
                    return headerPathE;
                }
            }
            private static SKPath headerPathF;

            public static SKPath HeaderPathF
            {
                get
                {
                    if (headerPathF == null)
                    {
                        // Creation branch for HeaderPathF. It runs only while the field is still
                        // null.
                        headerPathF = new SKPath();
                    }
                    return headerPathF;
                }
            }
            private static SKPath headerPathG;

            public static SKPath HeaderPathG
            {
                get
                {
                    if (headerPathG == null)
                    {
                        headerPathG = new SKPath();
                    }
                    return headerPathG;
                }
            }
            private static SKPath headerPathH;

            public static SKPath HeaderPathH
            {
                get
                {
                    if (headerPathH == null)
                    {
                        headerPathH = new SKPath();
                    }
                    return headerPathH;
                }
            }
            private static SKPath headerPathI;

            public static SKPath HeaderPathI
            {
                get
                {
                    if (headerPathI == null)
                    {
                        headerPathI = new SKPath();
                    }
                    return headerPathI;
                }
            }
            private static SKPath headerPathJ;

            public static SKPath HeaderPathJ
            {
                get
                {
                    if (headerPathJ == null)
                    {
                        headerPathJ = new SKPath();
                    }
                    return headerPathJ;
                }
            }
            private static SKPath headerPathK;

            /// <summary>
            /// The last of the eleven header paths, following the same pattern.
            /// </summary>
            public static SKPath HeaderPathK
            {
                get
                {
                    if (headerPathK == null)
                    {
                        headerPathK = new SKPath();
                    }
                    return headerPathK;
                }
            }
        }

        /// <summary>
        /// Groups two paints, two PaintCodeShadow objects and three paths. Unlike the path-only
        /// groups, this class also caches shadows, so a shadow, a paint and a path can all be
        /// fetched from the same cache.
        /// </summary>
        internal static class ButtonShadows
        {
            /// <summary>
            /// Each of the two paints has its own field, so ButtonPaintA and ButtonPaintB are never
            /// the same object.
            /// </summary>
            private static SKPaint buttonPaintA;

            public static SKPaint ButtonPaintA
            {
                get
                {
                    if (buttonPaintA == null)
                    {
                        buttonPaintA = new SKPaint();
                    }
                    return buttonPaintA;
                }
            }
            private static SKPaint buttonPaintB;

            public static SKPaint ButtonPaintB
            {
                get
                {
                    if (buttonPaintB == null)
                    {
                        buttonPaintB = new SKPaint();
                    }
                    return buttonPaintB;
                }
            }
            /// <summary>
            /// Holds a PaintCodeShadow, which the getter creates with its parameterless
            /// constructor. The getter passes no arguments and sets nothing afterwards, so the
            /// shadow holds only what that constructor gives it until a caller changes it.
            /// </summary>
            private static PaintCodeShadow buttonShadowA;

            public static PaintCodeShadow ButtonShadowA
            {
                get
                {
                    if (buttonShadowA == null)
                    {
                        // Runs only while buttonShadowA is null. Later reads return the stored
                        // shadow along with any changes earlier callers made to it.
                        buttonShadowA = new PaintCodeShadow();
                    }
                    return buttonShadowA;
                }
            }
            private static PaintCodeShadow buttonShadowB;

            public static PaintCodeShadow ButtonShadowB
            {
                get
                {
                    if (buttonShadowB == null)
                    {
                        buttonShadowB = new PaintCodeShadow();
                    }
                    return buttonShadowB;
                }
            }
            private static SKPath buttonPathA;

            /// <summary>
            /// ButtonPathA through ButtonPathC are three independent lazily created paths. Each
            /// starts empty and keeps its contours between reads.
            /// </summary>
            public static SKPath ButtonPathA
            {
                get
                {
                    if (buttonPathA == null)
                    {
                        buttonPathA = new SKPath();
                    }
                    return buttonPathA;
                }
            }
            private static SKPath buttonPathB;

            public static SKPath ButtonPathB
            {
                get
                {
                    if (buttonPathB == null)
                    {
                        buttonPathB = new SKPath();
                    }
                    return buttonPathB;
                }
            }
            private static SKPath buttonPathC;

            public static SKPath ButtonPathC
            {
                get
                {
                    if (buttonPathC == null)
                    {
                        buttonPathC = new SKPath();
                    }
                    return buttonPathC;
                }
            }
        }

        /// <summary>
        /// Caches two paints, two shadows and two paths, with the same create-once and
        /// return-same-reference behaviour as the other groups.
        /// </summary>
        internal static class CardShadows
        {
            private static SKPaint cardPaintA;

            public static SKPaint CardPaintA
            {
                get
                {
                    if (cardPaintA == null)
                    {
                        cardPaintA = new SKPaint();
                    }
                    return cardPaintA;
                }
            }
            private static SKPaint cardPaintB;

            public static SKPaint CardPaintB
            {
                get
                {
                    if (cardPaintB == null)
                    {
                        cardPaintB = new SKPaint();
                    }
                    return cardPaintB;
                }
            }
            private static PaintCodeShadow cardShadowA;

            /// <summary>
            /// The card shadows have their own fields. Changing CardShadowA does not affect
            /// ButtonShadowA or PanelShadowA.
            /// </summary>
            public static PaintCodeShadow CardShadowA
            {
                get
                {
                    if (cardShadowA == null)
                    {
                        cardShadowA = new PaintCodeShadow();
                    }
                    return cardShadowA;
                }
            }
            private static PaintCodeShadow cardShadowB;

            public static PaintCodeShadow CardShadowB
            {
                get
                {
                    if (cardShadowB == null)
                    {
                        cardShadowB = new PaintCodeShadow();
                    }
                    return cardShadowB;
                }
            }
            private static SKPath cardPathA;

            /// <summary>
            /// CardPathA and CardPathB start empty on first read and are returned unchanged
            /// afterwards.
            /// </summary>
            public static SKPath CardPathA
            {
                get
                {
                    if (cardPathA == null)
                    {
                        cardPathA = new SKPath();
                    }
                    return cardPathA;
                }
            }
            private static SKPath cardPathB;

            public static SKPath CardPathB
            {
                get
                {
                    if (cardPathB == null)
                    {
                        cardPathB = new SKPath();
                    }
                    return cardPathB;
                }
            }
        }

        /// <summary>
        /// Caches two paints, two shadows and two paths, matching CardShadows in layout but holding
        /// separate objects.
        /// </summary>
        internal static class PanelShadows
        {
            private static SKPaint panelPaintA;

            public static SKPaint PanelPaintA
            {
                get
                {
                    if (panelPaintA == null)
                    {
                        panelPaintA = new SKPaint();
                    }
                    return panelPaintA;
                }
            }
            private static SKPaint panelPaintB;

            public static SKPaint PanelPaintB
            {
                get
                {
                    if (panelPaintB == null)
                    {
                        panelPaintB = new SKPaint();
                    }
                    return panelPaintB;
                }
            }
            private static PaintCodeShadow panelShadowA;

            /// <summary>
            /// Created on first read, then shared by every caller of PanelShadowA.
            /// </summary>
            public static PaintCodeShadow PanelShadowA
            {
                get
                {
                    if (panelShadowA == null)
                    {
                        panelShadowA = new PaintCodeShadow();
                    }
                    return panelShadowA;
                }
            }
            private static PaintCodeShadow panelShadowB;

            public static PaintCodeShadow PanelShadowB
            {
                get
                {
                    if (panelShadowB == null)
                    {
                        panelShadowB = new PaintCodeShadow();
                    }
                    return panelShadowB;
                }
            }
            private static SKPath panelPathA;

            public static SKPath PanelPathA
            {
                get
                {
                    if (panelPathA == null)
                    {
                        // Creation point for panelPathA. Once it has run, the path persists for
                        // the process lifetime because nothing in the class writes this field
                        // again.
                        panelPathA = new SKPath();
                    }
                    return panelPathA;
                }
            }
            private static SKPath panelPathB;

            public static SKPath PanelPathB
            {
                get
                {
                    if (panelPathB == null)
                    {
                        panelPathB = new SKPath();
                    }
                    return panelPathB;
                }
            }
        }

        /// <summary>
        /// Caches two paints, two shadows and three paths, each created on the first read of its
        /// property.
        /// </summary>
        internal static class HighlightMeteringAssets
        {
            private static SKPaint listPaintA;

            public static SKPaint ListPaintA
            {
                get
                {
                    if (listPaintA == null)
                    {
                        listPaintA = new SKPaint();
                    }
                    return listPaintA;
                }
            }
            private static SKPaint listPaintB;

            public static SKPaint ListPaintB
            {
                get
                {
                    if (listPaintB == null)
                    {
                        listPaintB = new SKPaint();
                    }
                    return listPaintB;
                }
            }
            /// <summary>
            /// Shadow shared by all readers of ListShadowA. Its state carries over from one caller
            /// to the next.
            /// </summary>
            private static PaintCodeShadow listShadowA;

            public static PaintCodeShadow ListShadowA
            {
                get
                {
                    if (listShadowA == null)
                    {
                        listShadowA = new PaintCodeShadow();
                    }
                    return listShadowA;
                }
            }
            private static PaintCodeShadow listShadowB;

            public static PaintCodeShadow ListShadowB
            {
                get
                {
                    if (listShadowB == null)
                    {
                        listShadowB = new PaintCodeShadow();
                    }
                    return listShadowB;
                }
            }
            private static SKPath listPathA;

            public static SKPath ListPathA
            {
                get
                {
                    if (listPathA == null)
                    {
                        listPathA = new SKPath();
                    }
                    return listPathA;
                }
            }
            private static SKPath listPathB;

            public static SKPath ListPathB
            {
                get
                {
                    if (listPathB == null)
                    {
                        listPathB = new SKPath();
                    }
                    return listPathB;
                }
            }
            private static SKPath listPathC;

            /// <summary>
            /// ListPathC is the third list path. Like ListPathA and ListPathB it starts empty and
            /// is not cleared by the getter.
            /// </summary>
            public static SKPath ListPathC
            {
                get
                {
                    if (listPathC == null)
                    {
                        listPathC = new SKPath();
                    }
                    return listPathC;
                }
            }
        }

        /// <summary>
        /// Caches two paints, one path and one PaintCodeStaticLayout. Their declaration order does
        /// not matter, because each object is created independently on the first read of its own
        /// property.
        /// </summary>
        internal static class FujiFormatAssets
        {
            private static SKPaint staticPaintA;

            public static SKPaint StaticPaintA
            {
                get
                {
                    if (staticPaintA == null)
                    {
                        staticPaintA = new SKPaint();
                    }
                    return staticPaintA;
                }
            }
            private static SKPath staticPathA;

            /// <summary>
            /// StaticPathA is created empty and keeps its contours across reads, like every cached
            /// path here.
            /// </summary>
            public static SKPath StaticPathA
            {
                get
                {
                    if (staticPathA == null)
                    {
                        staticPathA = new SKPath();
                    }
                    return staticPathA;
                }
            }
            private static SKPaint staticPaintB;

            public static SKPaint StaticPaintB
            {
                get
                {
                    if (staticPaintB == null)
                    {
                        staticPaintB = new SKPaint();
                    }
                    return staticPaintB;
                }
            }
            /// <summary>
            /// Holds a PaintCodeStaticLayout, null until StaticLayout is first read. Nothing in
            /// this class writes it again after that.
            /// </summary>
            private static PaintCodeStaticLayout staticLayout;

            /// <summary>
            /// Returns one layout object built with its parameterless constructor. Every caller
            /// shares it, so state set by one caller is seen by the next.
            /// </summary>
            public static PaintCodeStaticLayout StaticLayout
            {
                get
                {
                    if (staticLayout == null)
                    {
                        staticLayout = new PaintCodeStaticLayout();
                    }
                    return staticLayout;
                }
            }
        }

        #endregion
    }
}
