using System.Collections.Generic;

namespace ArbPrecNet
{
    /// <summary>
    /// The results of a decomposition, each under the name the results string asked for it
    /// ("L", "U", "P", "values", ...).
    /// </summary>
    public class MatResults<TMat> : Dictionary<string, TMat>
    {
    }
}
