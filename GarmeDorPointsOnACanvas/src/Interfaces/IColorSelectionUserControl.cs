/*
 * Defines what a color-picking control exposes: events for a color request, for a change to any
 * red, green, blue, hue, saturation or lightness value, and for asking for the previous or next
 * picker, plus a caption, a docking style, a cleanup call and the current color, readable and
 * writable as both RGB and HSL.
 */
using System;
using System.Drawing;
using GarmeDor.PointsOnACanvas.Operations;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas.Interfaces
{    
    public interface IColorSelectionUserControl
    {
        #region Events
        event System.EventHandler GetColorClick;
        event System.EventHandler ModifiedRedColor;
        event System.EventHandler ModifiedGreenColor;
        event System.EventHandler ModifiedBlueColor;
        event System.EventHandler ModifiedHColor;
        event System.EventHandler ModifiedSColor;
        event System.EventHandler ModifiedLColor;
        event System.EventHandler LoadPreviousColorPickerEvent;
        event System.EventHandler LoadNextColorPickerEvent;
        #endregion Events

        #region Accessors
        string Caption { set; get; }
        System.Windows.Forms.DockStyle DockStyleGetSet { get; set; }
        #endregion Accessors

        #region Methods
        bool CleanUp();
        #endregion Methods

        #region Accessors
        System.Drawing.Color GetRGBColor { get; set; }
        AppColorOperations.HSL GetHSLColor { get; set; }
        #endregion Accessors
    } // end public interface IColorSelectionUserControl

}
