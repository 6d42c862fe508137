/*
 * Defines an attribute pairing a name with a Type; both are fixed by the constructor because the
 * property setters are private.
 */
using System;

namespace Xeno.Core
{
    public class XenoProp : Attribute
    {
        #region Variables
        private Type type;
        private string name;
        #endregion
        #region Properties

        public Type Type
        {
            get { return type; }
            private set { type = value; }
        }

        public string Name
        {
            get { return name; }
            private set { name = value; }
        }

        #endregion

        public XenoProp(string name, Type type)
        {
            Type = type;
            Name = name;
        }
    }
}
