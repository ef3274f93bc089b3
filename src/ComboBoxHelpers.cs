using System.Collections.Generic;

namespace EvnoRa
{
    /// <summary>
    /// The combo helpers of a form, by the name of the field that each one edits.
    /// </summary>
    class ComboBoxHelpers : Dictionary<string, ComboBoxHelper>
    {
    }
}
