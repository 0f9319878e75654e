using System.Collections.Generic;

namespace BelveZa.Alririo_Class
{
    /// <summary>
    /// Monitor-specific settings for the DDC/CI calls.
    /// </summary>
    static class AlririoMonitor_VCPCode_spec
    {
        /// <summary>
        /// Parts of model names whose monitors need the longer delays; no model is known to.
        /// </summary>
        public static readonly List<string> SpecialModel_Array = new List<string>();
    }
}
