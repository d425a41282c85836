using System.Collections.Generic;
using WelteRia.cs;

namespace WelteRia
{
    public class TubeLabelTool
    {
        // Tubes the labeller can dispense (bqtype 1), from the CanDispenseTubles config key.
        public List<string> canDispenseTubles = new List<string>(
            ConfigFileReader.GetValue("/configuration/appSettings/add[@key='CanDispenseTubles']").Split(','));
    }
}
