using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Braravel.LocalPolice.Domain;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using Braravel.LocalPolice.WebClient;
using ALDATEC.Atlantas.WebClient.ReportingServices;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;
using Braravel.LocalPolice.WebClient.ManageController;
using Braravel.LocalPolice.WebClient.Utils;
using Braravel.LocalPolice.WebClient.ManageController.ControllerEvents;
using Braravel.LocalPolice.WebClient.Public.Setting.SettingValue;

namespace ALDATEC.Atlantas.DiaxwronWebClient
{
    /// <summary>
    /// Holds the comments and summary for one group. There is no logic here, so both values are
    /// whatever the caller assigns and may be null.
    /// </summary>
    public class GroupSummary
    {
        public IEnumerable<string> SubstantiationComments { get; set; }
        public SubstantiationSummary SubstantiationSummary { get; set; }
    }
}
