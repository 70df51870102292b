/*
 * Holds a postal address as eleven strings: five address lines, city, province, state, postal
 * code, country and note. Each field starts as "" through Init, and every setter turns null into
 * "", so comparisons against "" throughout the class hold. The XML constructor fills fields from
 * child elements matched by exact name. AddAddressLine fills the first empty line slot. The
 * read-only formatters build on each other: CityLine joins city, region and postal code, Memo
 * lists the non-empty lines plus CityLine and country, and Block joins Memo with newlines.
 */
using System;
using System.Collections;
using System.Xml;

namespace DALROTIX.Quick
{
    public class Address : ICCRBaseObject
    {
        private string addr1;
        private string addr2;
        private string addr3;
        private string addr4;
        private string addr5;
        private string city;
        private string province;
        private string state;
        private string postalCode;
        private string country;
        private string note;

        public Address()
        {
            Init();
        }

        /// <summary>
        /// Starts from blank fields, then copies the text of each recognised child element. Unknown
        /// element names are ignored. Matching is case-sensitive, so "city" would not set City. If
        /// any exception is raised while reading, it is swallowed: fields read before it keep their
        /// values and the rest stay "".
        /// </summary>
        public Address(XmlNode inNode)
        {
            Init();

            if ((inNode != null) && inNode.HasChildNodes)
            {
                try
                {
                    foreach (XmlNode childElem in inNode)
                    {
                        if (childElem.Name.Equals("Addr1"))
                        {
                            addr1 = childElem.InnerText;
                            continue;
                        }

                        if (childElem.Name.Equals("Addr2"))
                        {
                            addr2 = childElem.InnerText;
                            continue;
                        }

                        if (childElem.Name.Equals("Addr3"))
                        {
                            addr3 = childElem.InnerText;
                            continue;
                        }

                        if (childElem.Name.Equals("Addr4"))
                        {
                            addr4 = childElem.InnerText;
                            continue;
                        }

                        if (childElem.Name.Equals("Addr5"))
                        {
                            addr5 = childElem.InnerText;
                            continue;
                        }

                        if (childElem.Name.Equals("City"))
                        {
                            city = childElem.InnerText;
                            continue;
                        }

                        if (childElem.Name.Equals("State"))
                        {
                            state = childElem.InnerText;
                            continue;
                        }

                        if (childElem.Name.Equals("PostalCode"))
                        {
                            postalCode = childElem.InnerText;
                            continue;
                        }

                        if (childElem.Name.Equals("Country"))
                        {
                            // Goes through the Country property rather than the field, so the
                            // null-to-"" rule of the setter applies. InnerText is copied into the
                            // field either way.
                            Country = childElem.InnerText;
                            continue;
                        }

                        if (childElem.Name.Equals("Province"))
                        {
                            province = childElem.InnerText;
                            continue;
                        }

                        if (childElem.Name.Equals("Note"))
                        {
                            note = childElem.InnerText;
                            continue;
                        }
                    } // for each child of inNode
                }
                catch { }
            } // inNode parameter was neither null nor blank
        } // constructor 2

        public virtual string ClassName()
        {
            return "Address";
        } // method ClassName

        /// <summary>
        /// Gives every field "". Both constructors call this first, which is what lets HasValue,
        /// CityLine and Memo test against "" without null checks.
        /// </summary>
        private void Init()
        {
            addr1 = "";
            addr2 = "";
            addr3 = "";
            addr4 = "";
            addr5 = "";
            city = "";
            province = "";
            state = "";
            postalCode = "";
            country = "";
            note = "";
        }

        /// <summary>
        /// Puts the text into the first of addr1 to addr4 that is still "", after passing it
        /// through DALROTIXConvert.maxString with 41. Null or empty input is ignored. Once all four
        /// slots are filled, further lines are dropped. This method never writes addr5.
        /// </summary>
        public void AddAddressLine(string inLine)
        {
            if (inLine == null || inLine.Length < 1)
            {
                return;
            }
            if (addr1 == "")
            {
                addr1 = DALROTIXConvert.maxString(inLine, 41);
                return;
            }
            if (addr2 == "")
            {
                addr2 = DALROTIXConvert.maxString(inLine, 41);
                return;
            }
            if (addr3 == "")
            {
                addr3 = DALROTIXConvert.maxString(inLine, 41);
                return;
            }
            if (addr4 == "")
            {
                addr4 = DALROTIXConvert.maxString(inLine, 41);
                return;
            }
        }

        /// <summary>
        /// Is false only when all eleven fields, the note included, are "". A note alone therefore
        /// counts as a value even though Memo and Block never show it.
        /// </summary>
        public bool HasValue
        {
            get
            {
                if (addr1 == "" &&
                    addr2 == "" &&
                    addr3 == "" &&
                    addr4 == "" &&
                    addr5 == "" &&
                    city == "" &&
                    province == "" &&
                    state == "" &&
                    postalCode == "" &&
                    country == "" &&
                    note == "") return false;

                return true;
            }
        }

        public string Address1
        {
            get { return addr1; }
            set
            {
                if (value == null) value = "";
                addr1 = value;
            }
        } // prop Address1

        public string Address2
        {
            get { return addr2; }
            set
            {
                if (value == null) value = "";
                addr2 = value;
            }
        } // prop Address2

        public string Address3
        {
            get { return addr3; }
            set
            {
                if (value == null) value = "";
                addr3 = value;
            }
        } // prop Address3

        public string Address4
        {
            get { return addr4; }
            set
            {
                if (value == null) value = "";
                addr4 = value;
            }
        } // prop Address4

        public string Address5
        {
            get { return addr5; }
            set
            {
                if (value == null) value = "";
                addr5 = value;
            }
        } // prop Address5

        public string City
        {
            get { return city; }
            set
            {
                if (value == null) value = "";
                city = value;
            }
        } // prop City

        public string Province
        {
            get { return province; }
            set
            {
                if (value == null) value = "";
                province = value;
            }
        } // prop Province

        public string State
        {
            get { return state; }
            set
            {
                if (value == null) value = "";
                state = value;
            }
        } // prop State

        public string PostalCode
        {
            get { return postalCode; }
            set
            {
                if (value == null) value = "";
                postalCode = value;
            }
        } // prop PostalCode

        public string Country
        {
            get { return country; }
            set
            {
                if (value == null) value = "";
                country = value;
            }
        } // prop Country

        public string Note
        {
            get { return note; }
            set
            {
                if (value == null) value = "";
                note = value;
            }
        } // prop Note

        /// <summary>
        /// Joins the Memo lines with Environment.NewLine, placing no separator before the first
        /// line or after the last. An address with nothing to print yields "" rather than null,
        /// because temp stays null when Memo is empty.
        /// </summary>
        public string Block
        {
            get
            {
                string[] entire = Memo;
                string temp = null;
                foreach (string line in entire)
                {
                    if (temp == null)
                    {
                        temp = line;
                    }
                    else
                    {
                        temp = temp + Environment.NewLine + line;
                    }
                }
                if (temp == null)
                {
                    temp = "";
                }
                return temp;
            }
        } // prop Block

        /// <summary>
        /// Builds one line from city, region and postal code. State wins over province when both
        /// are set. With city "X", state "Y", province "Z" and postal code "P", the result is "X, Y
        /// P". Without a city the comma is dropped: state "Y" and postal "P" give "Y P". A postal
        /// code alone gives "P", and all-empty fields give "".
        /// </summary>
        public string CityLine
        {
            get
            {
                string result = "";

                if (city != "")
                {
                    if (state != "")
                    {
                        result = city + ", " + state;
                    }
                    else
                    {
                        if (province != "")
                        {
                            result = city + ", " + province;
                        }
                        else
                        {
                            result = city;
                        }
                    }
                    if (postalCode != "")
                    {
                        result = result + " " + postalCode;
                    }
                } // city setting
                else
                {
                    if (state != "")
                    {
                        result = state;
                        if (postalCode != "")
                            result = result + " " + postalCode;
                    } // state
                    else
                    {
                        if (province != "")
                        {
                            result = province;
                            if (postalCode != "")
                                result = result + " " + postalCode;
                        } // province
                        else
                        {
                            if (postalCode != "")
                                result = postalCode;
                        }
                    } // else .. no province
                }
                return result;
            }
        } // prop CityLine

        /// <summary>
        /// Lists the printable lines in a fixed order: addr1 to addr5, then CityLine, then country.
        /// Empty entries are skipped. Note is never included. The ArrayList is converted to a
        /// string[] through the System.String type, so an address with no values returns an empty
        /// array, not null.
        /// </summary>
        public string[] Memo
        {
            get
            {
                ArrayList result = new ArrayList();

                if (addr1 != "")
                {
                    result.Add(addr1);
                }
                if (addr2 != "")
                {
                    result.Add(addr2);
                }
                if (addr3 != "")
                {
                    result.Add(addr3);
                }
                if (addr4 != "")
                {
                    result.Add(addr4);
                }
                if (addr5 != "")
                {
                    result.Add(addr5);
                }

                string cityLine = CityLine;
                if (cityLine != "")
                {
                    result.Add(cityLine);
                }
                if (country != "")
                {
                    result.Add(country);
                }
                string[] output = (string[])result.ToArray(System.Type.GetType("System.String"));
                return output;
            } // get
        } // prop Memo
    } // Address class
} // namespace
