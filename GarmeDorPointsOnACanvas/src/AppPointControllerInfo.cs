/*
 * Runs a polling loop that forwards movement requests to the main form: when PointMovementMode
 * holds anything but the standard single-pixel move, Run passes that mode and MoveBy to the form's
 * delegate on the form's own thread and then resets the mode. FrmMainForm must be set before a
 * request is posted, and setting QuitThread to true ends the loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using GarmeDor.PointsOnACanvas.Operations;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
    public class AppPointControllerInfo
    {
        #region Global Variables
        #region Thread Global Variables
        private frmPointsOnACanvas _frmMainForm;
        private bool _quitThread;
        private AppDefs.POINT_MOVEMENT_MODE _pointMovementMode;
        private int _moveBy; // when more than a pixel is moved around 
        #endregion Thread Global Variables
        #endregion Global Variables

        /// <summary>
        /// Starts in the standard single-pixel mode, so Run forwards nothing until a caller posts
        /// another mode.
        /// </summary>
        public AppPointControllerInfo()
        {
            _pointMovementMode = AppDefs.POINT_MOVEMENT_MODE.POINT_MOVEMENT_MODE_STANDARD_MOVE_SINGLE_PIXEL;
            _moveBy = 1;
            _quitThread = false;
        }

        #region Thread run

        public void Run()
        {

            try
            {
                while (!_quitThread)
                {
                    // Pumps any pending window messages for this thread before each check.
                    System.Windows.Forms.Application.DoEvents();
                    // The 1 ms sleep keeps the loop from spinning at full processor use while it
                    // waits for a request.
                    System.Threading.Thread.Sleep(1);
                    try
                    {
                        if( _pointMovementMode != AppDefs.POINT_MOVEMENT_MODE.POINT_MOVEMENT_MODE_STANDARD_MOVE_SINGLE_PIXEL ) 
                        {
                            // Invoke runs the form's delegate on the form's thread and blocks
                            // until it returns; the seven-slot array carries the mode and the step
                            // and passes null for the other five arguments.
                            _frmMainForm.Invoke(_frmMainForm._pointControllerDelegate, new object[] { _pointMovementMode, _moveBy, null,
                                          null, null, null, null } );
                            // Resetting after the call means each posted mode is forwarded once,
                            // and a request for the standard mode itself is never forwarded.
                            _pointMovementMode = AppDefs.POINT_MOVEMENT_MODE.POINT_MOVEMENT_MODE_STANDARD_MOVE_SINGLE_PIXEL;
                        }
                    }
                    catch{ }    // sometimes fails when it is trying to communicate with the main thread, one way this is a known issue 
                                   //        the other, we are trying to communicate with the main thread after it has closed
                                   //        so in such a case, we will just quit silently. 
                }
            }
            catch (Exception){ ; }
        }

        #endregion Thread run

        #region Accessors

        public frmPointsOnACanvas FrmMainForm
        {
            get
            {
                return _frmMainForm;
            }
            set
            {
                _frmMainForm = value;
            }
        }

        public bool QuitThread
        {
            get
            {
                return _quitThread;
            }
            set
            {
                _quitThread = value;
            }
        }

        public AppDefs.POINT_MOVEMENT_MODE PointMovementMode
        {
            get
            {
                return _pointMovementMode;
            }
            set
            {
                _pointMovementMode = value;
            }
        }

        public int MoveBy
        {
            get
            {
                return _moveBy;
            }
            set
            {
                _moveBy = value;
            }
        }
        #endregion End Accessor Region
    }

}
