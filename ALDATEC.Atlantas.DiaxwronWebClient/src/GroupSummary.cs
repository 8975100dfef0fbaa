/*
 * Plain data holder pairing a group's substantiation comments with a SubstantiationSummary; both
 * properties are freely settable and have no defaults or validation.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;

namespace ALDATEC.Atlantas.DiaxwronWebClient
{
    public class GroupSummary
    {
        public IEnumerable<string> SubstantiationComments { get; set; }
        public SubstantiationSummary SubstantiationSummary { get; set; }
    }
}
