/*
 * Serializable tare row holding its code and weight as strings.
 */
using System;

namespace MelvoRio.IP20.Ixnenor.Model
{
    [Serializable]
    public class ModelTarePro
    {
        public string TareCode { get; set; }
        public string TareWeight { get; set; }

    }
}
