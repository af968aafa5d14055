/*
 * Stands in for a button wherever an IButtonInfo is expected but no real button exists. Each
 * getter returns a fixed empty value: an empty string, null, zero or false. Each setter discards
 * its argument, so the object holds no state, and reading a property after setting it still yields
 * that default.
 */
using QuaviNex.Interfaces;

using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

namespace QuaviNex.Core
{
    /// <summary>
    /// Every accessor carries NoInlining, which makes the runtime keep it as its own call rather
    /// than fold it into callers.
    /// </summary>
    public class NullButton : IButtonInfo
    {
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string Caption
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Callers that draw this image must handle null, because no image is ever supplied.
        /// </summary>
        public Image Image
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public int Index
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public object Button
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reports the button as disabled, so code that gates actions on Enable treats it as
        /// unusable.
        /// </summary>
        public bool Enable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return false;
            }
            // Assigning true has no effect, and Enable keeps reading false.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public int Authority
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public object Tag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// No error is ever reported, and setting the flag does not record one.
        /// </summary>
        public bool ErrorOccurred
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return false;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The constructor does nothing, since there are no fields to set up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NullButton()
        {
        }
    }
}
