/*
 * Pairs a cab file name with the list of apps that it includes.
 */
using System.Collections.Generic;

namespace Belvirix.Mars.CommonLib
{
    public class AppPackage
    {
        public string CabFileName;
        public List<JupiterAppDesc> IncludedApps;
    }
}
