/*
 * Holds a date separator and a date type as strings, and is marked serializable.
 */
using System;

namespace MelvoRio.Industry.IndusModel
{
    [Serializable]
    public class ProtocolModel_DateFormat
    {
        public String DateSeperator { get; set; }
        public String DateType { get; set; }

    }
}
