/*
 * Reads country names and emission values from Data/Emissions.xml, resolved against the working
 * directory, into an in-memory list, then answers lookups by exact country name. loadValues must
 * run first, since the list starts empty.
 */
namespace GarmeNix.DataClasses
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    class Emissions
    {
        private string m_sFileNotFound = "File not found: ";

        /// <summary>
        /// Filled only by loadValues; each call appends again, so a second load duplicates entries
        /// and Find then returns the first.
        /// </summary>
        System.Collections.Generic.List<Country> countries = new System.Collections.Generic.List<Country>();

        // Constructor
        public Emissions()
        {
        }

        public void loadValues()
        {
            if (System.IO.File.Exists("Data/Emissions.xml"))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the file are not
                    // fetched.
                    doc.XmlResolver = null;
                    doc.Load("Data/Emissions.xml");

                    XmlNodeList xmlCountryList = doc.SelectNodes("emissions/country");
                    XmlElement nameElement;
                    XmlElement valueElement;

                    foreach (XmlElement xCountry in xmlCountryList)
                    {
                        // A country missing its name or value child yields null here and the next
                        // line throws, which the XmlException handler does not catch.
                        nameElement = (XmlElement)xCountry["name"];
                        valueElement = (XmlElement)xCountry["value"];
                        countries.Add(new Country(nameElement.InnerText, valueElement.InnerText));
                    }
                }
                catch (XmlException e)
                {
                    MessageBox.Show("Error: " + e.Message);
                }
            }
        }

        public string getValue(string sNameOfRegion)
        {
            Country temp = countries.Find(delegate(Country cc)
            {
                // String.Equals is case-sensitive and ordinal, so "france" does not match
                // "France".
                return cc.getName().Equals(sNameOfRegion);
            });

            if (temp == null)
            {
                return null;
            }

           MessageBox.Show("Country c: " + temp.getName() + " " + temp.getValue());
            return temp.getValue();
        }

        //localization
        public void setLanguage(Language language)
        {
            m_sFileNotFound = language.getFileNotFound();
        }

        public System.Collections.Generic.List<Country> getCountryList()
        {
            return countries;
        }
    }
}
