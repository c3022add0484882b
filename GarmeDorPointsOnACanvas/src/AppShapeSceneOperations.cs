using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Shapes (frmElementDragger) shown on a canvas, or on the desktop when frmMain hosts them.
    /// On a canvas every shape is a child window of the canvas; on the desktop every shape is a
    /// top-level window of its own.
    /// </summary>
    public class AppShapeSceneOperations : AppGeneralOperations
    {
        #region Constants

        /// <summary>
        /// Without a licence key no more than this many shapes may be on screen at once, as the
        /// trial note of the shapes window says.
        /// </summary>
        public const int TRIAL_MAXIMUM_SHAPES_ON_SCREEN = 7;

        /// <summary>
        /// Space in pixels left between shapes, and between the shapes and the edge of the scene,
        /// when the shapes are arranged.
        /// </summary>
        private const int ARRANGE_SHAPES_GAP = 10;

        #endregion

        #region Variables

        /// <summary>
        /// Every shape any scene has put on screen. The trial limit counts shapes on the whole
        /// screen, so it is checked against all scenes together, not against one canvas.
        /// </summary>
        private static List<frmElementDragger> _shapesOnScreen = new List<frmElementDragger>();

        private frmMain _mainForm;
        private frmPointsOnACanvas _canvas;
        private List<frmElementDragger> _shapes;
        private frmElementDragger _lastClickedShape;

        #endregion

        #region Constructor

        /// <summary>
        /// canvas == null means a desktop scene hosted by frmMain. The list is kept by reference,
        /// so the host sees every shape added or removed here.
        /// </summary>
        public AppShapeSceneOperations(frmMain mainForm, frmPointsOnACanvas canvas, List<frmElementDragger> shapes)
        {
            _mainForm = mainForm;
            _canvas = canvas;
            _shapes = shapes;
            if (_shapes == null)
            {
                _shapes = new List<frmElementDragger>();
            }
            _lastClickedShape = null;
        }

        #endregion

        #region Properties

        public List<frmElementDragger> Shapes
        {
            get { return _shapes; }
        }

        /// <summary>
        /// The shape last reported through ShapeClicked, or null.
        /// </summary>
        public frmElementDragger LastClickedShape
        {
            get { return _lastClickedShape; }
        }


        /// <summary>
        /// Lets the user pick a colour in the colour dialog and gives it to the shape. Cancelling
        /// the choice changes nothing; a failed dialog shows its error.
        /// </summary>
        public void SelectColorForShape(frmElementDragger shape)
        {
            AppColorOperationsPrimary colorOperations = new AppColorOperationsPrimary();
            Color color = colorOperations.SelectColor();
            // Black is also what a cancelled or failed choice returns; the error number tells
            // them apart.
            if (color == Color.Black)
            {
                if (colorOperations.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                {
                    return;
                }
                if (colorOperations.Error.ErrorNumber != 0)
                {
                    colorOperations.Error.HandleError(true, false);
                    return;
                }
            }
            ChangeShapeColor(shape, color);
        }

        /// <summary>
        /// Gives the colour to the shape's text or to its background, as the shape's "When
        /// Changing Color" menu says.
        /// </summary>
        public void ChangeShapeColor(frmElementDragger shape, Color color)
        {
            if (shape.ChangeColorTo == AppDefs.CHANGINING_COLOR_CHANGES.CHANGE_SHAPE_TEXT_COLOR)
            {
                shape.ForeColor = color;
                shape.Invalidate();
            }
            else
            {
                shape.SetBackgroundColor(color);
                // The fill is painted from the stored colour, so it is rebuilt.
                shape.ApplyPropertiesOnce(0, 0);
            }
        }

        #endregion

        #region Shape Operations

        /// <summary>
        /// Creates a shape and shows it in this scene. A predefined shape other than NONE makes a
        /// PREDEFINED shape and a given AppShape makes a CUSTOM one; otherwise shapeType is used as
        /// given. duplicateFrom, when set, passes its opacity, background image and transparency
        /// key on to the new shape; originalReferencePoint, when set, records the new shape in its
        /// ReferencePoints. Returns null, after showing the reason, when the shape cannot be added;
        /// without a licence key that is the case once TRIAL_MAXIMUM_SHAPES_ON_SCREEN shapes are on
        /// screen.
        /// </summary>
        public frmElementDragger AddShapeToScene(frmElementDragger originalReferencePoint, Color color, Size size, Point location,
            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape shape, frmElementDragger duplicateFrom)
        {
            frmElementDragger newShape = null;
            try
            {
                // Trial limit: the shape is refused before anything is created.
                if (string.IsNullOrEmpty(AppCurrentContext.GetInstance().ActiveLicenseKey) &&
                    CountShapesOnScreen() >= TRIAL_MAXIMUM_SHAPES_ON_SCREEN)
                {
                    error = new AppError(AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT);
                    error.HandleError(true, false);
                    return null;
                }

                newShape = new frmElementDragger(_mainForm);

                // The dragger builds its outline only for PREDEFINED and CUSTOM, so the type
                // follows from the outline data that is actually supplied.
                if (predefinedShape != AppDefs.PREDEFINED_SHAPE.NONE)
                {
                    newShape.ShapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED;
                }
                else if (shape != null)
                {
                    newShape.ShapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.CUSTOM;
                }
                else
                {
                    newShape.ShapeType = shapeType;
                }
                newShape.PredefinedShape = predefinedShape;
                newShape.Shape = shape;

                newShape.HasCanvasAsParent = (_canvas != null);
                newShape.PointsOnACanvas = _canvas;
                newShape.StartPosition = FormStartPosition.Manual;

                if (duplicateFrom != null)
                {
                    newShape.Alpha = duplicateFrom.Alpha;
                    newShape.SelectedBackgroundImage = duplicateFrom.SelectedBackgroundImage;
                    newShape.TransparencyKey = duplicateFrom.TransparencyKey;
                }
                newShape.SetBackgroundColor(color);

                // A top-level form cannot be a child control, so TopLevel goes off before the
                // shape joins the canvas.
                if (_canvas != null)
                {
                    newShape.TopLevel = false;
                    _canvas.Controls.Add(newShape);
                }

                // Setting the size rebuilds the outline (and applies the trial size cap).
                newShape.Size = size;
                newShape.Location = location;

                if (!newShape.InitializeForm())
                {
                    error = newShape.Error;
                    if (_canvas != null)
                    {
                        _canvas.Controls.Remove(newShape);
                    }
                    newShape.Dispose();
                    error.HandleError(true, false);
                    return null;
                }

                newShape.ApplyPropertiesOnce(0, 0);
                newShape.Show();
                newShape.BringToFront();

                _shapes.Add(newShape);
                _shapesOnScreen.Add(newShape);

                if (originalReferencePoint != null)
                {
                    originalReferencePoint.ReferencePoints.Add(newShape);
                }

                if (_canvas != null)
                {
                    _canvas.Invalidate();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE, AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT);
                error.HandleError(true, false);
                return null;
            }

            return newShape;
        }

        /// <summary>
        /// Remembers the clicked shape as the one later colour changes are meant for.
        /// </summary>
        public void ShapeClicked(frmElementDragger shape)
        {
            _lastClickedShape = shape;
        }

        /// <summary>
        /// Closes every shape of this scene and empties its list.
        /// </summary>
        public void CloseAllShapes()
        {
            List<frmElementDragger> shapesToClose = new List<frmElementDragger>(_shapes);
            _shapes.Clear();

            foreach (frmElementDragger shape in shapesToClose)
            {
                if (shape == null || shape.IsDisposed)
                {
                    continue;
                }

                if (_canvas != null)
                {
                    _canvas.Controls.Remove(shape);
                }
                shape.Close();
                // A child window is not disposed by Close, so it is disposed here.
                if (!shape.IsDisposed)
                {
                    shape.Dispose();
                }
            }

            _lastClickedShape = null;

            if (_canvas != null)
            {
                _canvas.Invalidate();
            }
        }

        /// <summary>
        /// Lines the shapes up from the top-left corner of the scene, left to right, starting a new
        /// row when the next shape would pass the right edge. On a canvas the rows start below the
        /// bars docked at its top; on the desktop they use the working area of the primary screen.
        /// </summary>
        public void ArrangeShapes()
        {
            RemoveClosedShapes();

            Rectangle area;
            if (_canvas != null)
            {
                area = _canvas.ClientRectangle;
                int top = area.Top;
                foreach (Control control in _canvas.Controls)
                {
                    if (control.Visible && control.Dock == DockStyle.Top && control.Bottom > top)
                    {
                        top = control.Bottom;
                    }
                }
                area = new Rectangle(area.Left, top, area.Width, area.Bottom - top);
            }
            else
            {
                area = Screen.PrimaryScreen.WorkingArea;
            }

            int x = area.Left + ARRANGE_SHAPES_GAP;
            int y = area.Top + ARRANGE_SHAPES_GAP;
            int rowHeight = 0;

            foreach (frmElementDragger shape in _shapes)
            {
                // A shape wider than the scene still gets a row of its own.
                if (x > area.Left + ARRANGE_SHAPES_GAP && x + shape.Width + ARRANGE_SHAPES_GAP > area.Right)
                {
                    x = area.Left + ARRANGE_SHAPES_GAP;
                    y = y + rowHeight + ARRANGE_SHAPES_GAP;
                    rowHeight = 0;
                }

                shape.Location = new Point(x, y);

                x = x + shape.Width + ARRANGE_SHAPES_GAP;
                if (shape.Height > rowHeight)
                {
                    rowHeight = shape.Height;
                }
            }

            if (_canvas != null)
            {
                _canvas.Invalidate();
            }
        }

        public void MakeShapesTheSameColor(Color color)
        {
            RemoveClosedShapes();

            foreach (frmElementDragger shape in _shapes)
            {
                shape.SetBackgroundColor(color);
                // The fill bitmap is painted from the stored colour, so it is rebuilt.
                shape.ApplyPropertiesOnce(0, 0);
            }
        }

        public void MakeShapesTheSameAlpha(int alpha)
        {
            RemoveClosedShapes();

            foreach (frmElementDragger shape in _shapes)
            {
                shape.SetAlpha(alpha);
            }
        }

        /// <summary>
        /// A null image clears the background image of every shape.
        /// </summary>
        public void MakeShapesTheSameBackgroundImage(Bitmap image)
        {
            RemoveClosedShapes();

            foreach (frmElementDragger shape in _shapes)
            {
                shape.SetBackgroundImageTo(image);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Drops shapes that were closed on their own (a closed desktop shape is disposed).
        /// </summary>
        private void RemoveClosedShapes()
        {
            _shapes.RemoveAll(delegate (frmElementDragger shape) { return shape == null || shape.IsDisposed; });
        }

        /// <summary>
        /// A canvas shape counts while its canvas still lists it; a desktop shape counts until it
        /// is closed.
        /// </summary>
        private static int CountShapesOnScreen()
        {
            _shapesOnScreen.RemoveAll(delegate (frmElementDragger shape)
            {
                if (shape == null || shape.IsDisposed)
                {
                    return true;
                }
                if (shape.HasCanvasAsParent)
                {
                    return shape.PointsOnACanvas == null || shape.PointsOnACanvas.IsDisposed ||
                           !shape.PointsOnACanvas.ReferencePoints.Contains(shape);
                }
                return false;
            });

            return _shapesOnScreen.Count;
        }

        #endregion
    }
}
