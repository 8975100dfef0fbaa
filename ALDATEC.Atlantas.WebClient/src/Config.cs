/*
 * Reads application settings from an XML element: each property looks up a child element by name
 * and returns its "value" attribute, either as text or parsed as a number, flag or comma-separated
 * integer list. Nothing is cached, so every property read walks the XML and parses again. The
 * ConfigExtensions helpers do the parsing and throw on malformed text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ALDATEC.Atlantas.WebClient
{
    public class Config
    {
        /// <summary>
        /// Set once by the constructor and never changed; every getter reads from it.
        /// </summary>
        XElement root;

        #region Properties

        public String MapService
        {
            get
            {
                return GetValue("MapService");
            }
        }

        public String EndpointURL
        {
            get
            {
                return GetValue("EndpointURL");
            }
        }

        public String CleanupURL
        {
            get
            {
                return GetValue("CleanupURL");
            }
        }

        public Int32 DefaultTimeID
        {
            get
            {
                // Parses the attribute as a list and keeps the first entry, so "3,1,7" gives 3; a
                // value that does not parse throws on that read.
                return GetValue("DefaultTimeID").ParseInts().First();
            }           
        }

        public String DefaultScale
        {
            get
            {
                return GetValue("DefaultScale");
            }
        }

        public Boolean ShowDiaxwron
        {
            get
            {
                // Boolean.Parse accepts "true" or "false" in any letter case and throws on
                // anything else.
                return GetValue("ShowDiaxwron").ParseBool();
            }
        }

        public Double WeightToDistanceFactor
        {
            get
            {
                // Double.Parse uses the current culture, so the decimal separator expected in the
                // XML follows the thread's culture.
                return GetValue("WeightToDistanceFactor").ParseDouble();
            }
        }
        /// <summary>
        /// Returns a deferred sequence, so a bad entry such as "1,x" throws only when the list is
        /// enumerated, not when the property is read.
        /// </summary>
        public IEnumerable<Int32> ActiveCategories
        {
            get
            {
                return GetValue("ActiveCategories").ParseInts();
            }
        }

        public IEnumerable<Int32> PrehistoricIDs
        {
            get
            {
                return GetValue("PrehistoricIDs").ParseInts();
            }
        }

        public IEnumerable<Int32> AncientIDs
        {
            get
            {
                return GetValue("AncientIDs").ParseInts();
            }
        }

        public IEnumerable<Int32> MiddleTimeIDs
        {
            get
            {
                return GetValue("MiddleTimeIDs").ParseInts();
            }
        }


        public IEnumerable<Int32> ModernTimeIDs
        {
            get
            {
                return GetValue("ModernTimeIDs").ParseInts();
            }
        }

        public IEnumerable<Int32> CategoryIDs
        {
            get
            {
                return GetValue("CategoryIDs").ParseInts();
            }
        }

        public Int32 PlayBackInterval
        {
            get
            {
                return GetValue("PlayBackInterval").ParseInts().First();
            }
        }

        public String MDEPUrl
        {
            get
            {
                return GetValue("MDEPUrl");
            }
        }

        public String MDEPEnglishID
        {
            get
            {
                return GetValue("MDEPEnglishID");
            }
        }

        public String MDEPGreekID
        {
            get
            {
                return GetValue("MDEPGreekID");
            }
        }

        public String DigilibUrl
        {
            get
            {
                return GetValue("DigilibUrl");
            }
        }

        public String StaticPagesUrl
        {
            get
            {
                return GetValue("StaticPagesUrl");
            }
        }

        public String AtlantasUrl
        {
            get
            {
                return GetValue("AtlantasUrl");
            }
        }

        public String OntologyUrl
        {
            get
            {
                return GetValue("OntologyUrl");
            }
        }

        public String DiaxwronUrl
        {
            get
            {
                return GetValue("DiaxwronUrl");
            }
        }

        public String StoryboardUrl
        {
            get
            {
                return GetValue("StoryboardUrl");
            }
        }

        public IEnumerable<Int32> TimeIDs
        {
            get
            {
                // Chains the four period lists in a fixed order: prehistoric, ancient, middle,
                // then modern. With "1,2", "3", "4" and "5" the result is 1,2,3,4,5; duplicates
                // are kept.
                return PrehistoricIDs.Concat(AncientIDs.Concat(MiddleTimeIDs.Concat(ModernTimeIDs)));
            }
        }
        #endregion

        #region Constructor

        public Config(XElement configRoot)
        {
            root = configRoot;
        }

        #endregion

        #region Method

        /// <summary>
        /// Throws NullReferenceException if the element or its "value" attribute is absent; only
        /// the first element with that name is used.
        /// </summary>
        string GetValue(String elementName)
        {
            return root.Element(elementName).Attribute("value").Value;
        }
        #endregion
    }

    static class ConfigExtensions
    {
        public static IEnumerable<Int32> ParseInts(this String commaSeparatedInts)
        {
            // Splits on commas without trimming. Int32.Parse tolerates surrounding spaces, so "1,
            // 2" works, but an empty value or a trailing comma leaves an empty piece that throws
            // FormatException once enumerated.
            return commaSeparatedInts.Split(',').Select(i => Int32.Parse(i));
        }

        public static Boolean ParseBool(this String trueOrFalse)
        {
            return Boolean.Parse(trueOrFalse);
        }

        public static Double ParseDouble(this String number)
        {
            return Double.Parse(number);
        }
    }
}
