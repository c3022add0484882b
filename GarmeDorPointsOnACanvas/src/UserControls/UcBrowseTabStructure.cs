/*
 * Declares a sender-and-EventArgs EventHandler delegate, which unqualified EventHandler uses
 * within this namespace resolve to.
 */
using System;

namespace GarmeDor.PointsOnACanvas.UserControls
{
    public delegate void EventHandler(object sender, EventArgs e); 
}
