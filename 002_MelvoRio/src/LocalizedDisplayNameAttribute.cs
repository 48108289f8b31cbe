using System;
using System.ComponentModel;
using System.Resources;

namespace MelvoRio
{
    /// <summary>
    /// Display name for the layout designers' property grid: the key is looked up in the main
    /// window's strings (Language.Lang), and shown as it is when no text is there.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Event | AttributeTargets.Class | AttributeTargets.Method)]
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string resourceKey) : base(resourceKey)
        {
        }

        public override string DisplayName
        {
            get
            {
                try { return Language.Lang.rmGetString(DisplayNameValue); }
                catch (MissingManifestResourceException) { return DisplayNameValue; }
            }
        }
    }
}
