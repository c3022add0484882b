using System;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Four untyped slots, used to keep several objects in one Tag.
    /// </summary>
    public class AppGenericObject
    {
        public object Object1 { get; set; }

        public object Object2 { get; set; }

        public object Object3 { get; set; }

        public object Object4 { get; set; }
    }
}
