#region Namespaces
using System;
using System.IO;
using System.Xml;
using RevitDeploymentUtility.Properties;
#endregion

namespace RevitDeploymentUtility
{
    public delegate void LicenseAcceptedEventHandler(bool Accepted);

    public partial class Form1 : System.Windows.Forms.Form
    {

        ///
        /// Constructor
        ///
        public Form1()
        {
            InitializeComponent();
            // Labels are AutoSize, so their widths change with the localized text; the layout step
            // below must run after this, or it would measure the designer placeholder text.
            LocalizeText();

            // reposition the text boxes so that they
            // are beside the labels
            RepositionEditControl(
              label1, ffeRevitIni
            );

            RepositionEditControl(
              label2, ffeOldIniFileXML
            );

            RepositionEditControl(
              label3, ffeNewIniFileXML
            );

            RepositionEditControl(
              label4, ffeMasterDocument
            );
        }

        private void RepositionEditControl(
          System.Windows.Forms.Control label,
          System.Windows.Forms.Control edit
        )
        {
            // Moves the edit only when it overlaps its label, and keeps its right edge fixed. For
            // example, with label.Right 100 and an edit spanning 90 to 450, the edit becomes Left
            // 105 and Width 345.
            if (edit.Left < label.Right)
            {
                int right = edit.Right;
                edit.Left = label.Right + 5;
                edit.Width = right - edit.Left;
            }
        }

        ///
        /// Form Functions
        ///
        private void OnExecute(object sender, System.EventArgs e)
        {

            //
            // execute the currently selected tab functionality
            //
            if (tabControl.SelectedTab == tabIniFile)
            {
                ConstructIniFileXml();
            }

            // These checks are independent, but only one tab can be selected, so at most one
            // action runs.
            if (tabControl.SelectedTab == tabSuppressContent)
            {
                SuppressContent();
            }
        }



        #region Construct IniFile.xml

        private void ConstructIniFileXml()
        {
            //
            // Construct inifile.xml
            //
            string strRevitIni = ffeRevitIni.Text;
            string strOldIniFileXml = ffeOldIniFileXML.Text;
            string strNewIniFileXml = ffeNewIniFileXML.Text;

            // the xml file
            System.Xml.XmlDocument doc = new
              System.Xml.XmlDocument();
            // With no resolver, external DTDs and entities in the loaded file are not fetched.
            doc.XmlResolver = null;

            // xpath strings we will use to query the documnet
            // the names go in as quoted literals, see XPathLiteral
            string FileElementFormat = "//File[@Name={0}]";
            string SectionElementFormat = "//File[@Name={0}]/Section[@Name={1}]";
            string DataElementFormat = "//File[@Name={0}]/Section[@Name={1}]/Data[@Key={2}]";

            // ensure there is valid data
            if (!File.Exists(strRevitIni))
            {
                System.Windows.Forms.MessageBox.Show(
                  this, Resources.InvalidIni
                );
                // Validation happens before the copy, so a bad input leaves any existing output
                // file untouched.
                return;
            }

            if (!File.Exists(strOldIniFileXml))
            {
                System.Windows.Forms.MessageBox.Show(
                  this, Resources.InvalidOriginalIniFileXML
                );
                return;
            }

            //
            // make a copy of the original IniFile.xml
            //
            try
            {
                // The original is copied and the copy is edited, so the source inifile.xml is
                // never modified. An existing output file is overwritten.
                File.Copy(strOldIniFileXml, strNewIniFileXml, true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                  this, String.Format(
                    Resources.IniFileCopyFailed, ex.Message
                  )
                );
                return;
            }

            // set writeable
            try
            {
                // A copy keeps the source's read-only flag, which would make the later Save calls
                // fail. Normal also clears every other attribute.
                File.SetAttributes(strNewIniFileXml, FileAttributes.Normal);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                  this, String.Format(
                    Resources.SetWritePermissionsFailed, ex.Message
                  )
                );
                return;
            }

            //
            // load the IniFileXml document 
            //
            try
            {
                doc.Load(strNewIniFileXml);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                  this, String.Format(
                    Resources.IniFileLoadFailed, ex.Message
                  )
                );
                return;
            }

            // Load Custom revit.ini file
            IniFile ini = new IniFile(strRevitIni);

            // get the filename separately because we need to query it a lot
            string strIniFileName = System.IO.Path.GetFileName(strRevitIni);

            //
            // enumerate the sections in the custom revit.ini
            //
            foreach (string strSection in ini.getSections())
            {
                System.Xml.XmlElement sectionElement;
                string strElementXPath;

                //
                // entries within a section
                //
                foreach (string strKey in ini.getSectionKeys(strSection))
                {
                    //
                    // add section element
                    // 
                    strElementXPath = String.Format(
                      SectionElementFormat, XPathLiteral(strIniFileName),
                      XPathLiteral(strSection), XPathLiteral(strKey)
                    );

                    // The section is looked up inside the File element named after the ini file
                    // name only, not its full path.
                    sectionElement = doc.SelectSingleNode(strElementXPath)
                      as System.Xml.XmlElement;

                    // add it if it does not exist
                    if (sectionElement == null)
                    {
                        // first ensure File element exists, it must
                        // come first in the document

                        // if File element does not exist, create it
                        // 
                        strElementXPath = String.Format(
                          FileElementFormat, XPathLiteral(strIniFileName),
                          XPathLiteral(strSection), XPathLiteral(strKey)
                        );

                        System.Xml.XmlElement fileElement = doc.SelectSingleNode(
                          strElementXPath
                        ) as System.Xml.XmlElement;

                        // A new File element is appended as the last child of the root.
                        if (fileElement == null)
                        {
                            fileElement = doc.CreateElement("File");
                            fileElement.SetAttribute("Name", strIniFileName);

                            // add it to the document
                            doc.DocumentElement.AppendChild(fileElement);
                        }

                        // and section element
                        sectionElement = doc.CreateElement("Section");
                        sectionElement.SetAttribute("Name", strSection);

                        // and add it to the File element
                        fileElement.AppendChild(sectionElement);
                    }

                    //
                    // remove the key/value pair if it exists
                    // in the original inifile.xml
                    //
                    strElementXPath = String.Format(
                      DataElementFormat, XPathLiteral(strIniFileName),
                      XPathLiteral(strSection), XPathLiteral(strKey)
                    );

                    // Removing old Data entries before adding the new one keeps a single entry per
                    // key. The ini value always replaces the one from the original inifile.xml.
                    XmlNodeList existingEntryNodes
                      = doc.SelectNodes(strElementXPath);
                    foreach (XmlNode entryNode in existingEntryNodes)
                    {
                        sectionElement.RemoveChild(entryNode);
                    }

                    //
                    // add the string value
                    //
                    System.Xml.XmlElement entryElement
                      = doc.CreateElement("Data");

                    entryElement.SetAttribute("Key", strKey);

                    // embed as CDATA because the content
                    // should be unencoded
                    entryElement.InnerXml = String.Format(
                      "<![CDATA[{0}]]>",
                      ini.getString(strSection, strKey)
                    );

                    sectionElement.AppendChild(entryElement);

                    //
                    // save as we go
                    // this reorganizes the xml to what the
                    // importer expects and is trivial overhead
                    //
                    doc.Save(strNewIniFileXml);
                }
            }

            System.Windows.Forms.MessageBox.Show(
              this, Resources.IniFileComplete
            );
        }

        private static string XPathLiteral(string value)
        {
            // An XPath literal cannot escape its own quote, so a name holding an apostrophe is
            // quoted with double quotes, and one holding both is joined with concat().
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "', \"'\", '") + "')";
        }
        #endregion


        #region Suppress Content

        private void SuppressContent()
        {
            //
            // Suppress content
            //
            string strMasterDocument = ffeMasterDocument.Text;

            // ensure it is valid
            if (!File.Exists(strMasterDocument))
            {
                System.Windows.Forms.MessageBox.Show(
                  this, Resources.MasterDocInvalid
                );
                return;
            }

            // set its attribute to writeable
            try
            {
                File.SetAttributes(strMasterDocument, FileAttributes.Normal);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                  this, String.Format(
                    Resources.SetWritePermissionsFailed, ex.Message
                  )
                );
                return;
            }

            XmlDocument doc = new XmlDocument();
            // External DTDs and entities are not fetched while the master document loads.
            doc.XmlResolver = null;

            // load the master document
            try
            {
                doc.Load(strMasterDocument);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                  this, String.Format(
                    Resources.MasterDocLoadFailed, ex.Message
                  )
                );
                return;
            }

            // remove the url node if it exists
            XmlNode urlNode = doc.DocumentElement.SelectSingleNode("URL");
            if (urlNode != null)
            {
                doc.DocumentElement.RemoveChild(urlNode);

                try
                {
                    // The document is saved only when it was changed. The cab renaming below runs
                    // either way.
                    doc.Save(strMasterDocument);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(
                      this, String.Format(
                        Resources.MasterDocSaveFailed, ex.Message
                      )
                    );
                    return;
                }
            }

            //
            // ensure the Cab file attributes are renamed to match the revit.msi
            // this deployment utility requires it.
            //
            // enumerate all Cabs
            string strWorkingDirectory = Path.GetDirectoryName(strMasterDocument);

            // The search includes every subfolder under the master document's folder.
            string[] strCabFiles = Directory.GetFiles(
              strWorkingDirectory,
              "*.cab",
              SearchOption.AllDirectories
            );

            string strNewCabTitle;

            foreach (string strCabFile in strCabFiles)
            {
                // The new name inserts ".0" before the extension, so Disk1.cab becomes
                // Disk1.0.cab. Running this again renames it to Disk1.0.0.cab, because every .cab
                // file found is renamed.
                strNewCabTitle = String.Format(
                  "{0}\\{1}.0.cab",
                  Path.GetDirectoryName(strCabFile),
                  Path.GetFileNameWithoutExtension(strCabFile)
                );

                File.Move(strCabFile, strNewCabTitle);
            }

            System.Windows.Forms.MessageBox.Show(
              this, Resources.MasterDocComplete
            );
        }

        #endregion

        private void OnClickEULA(object sender, EventArgs e)
        {
            //
            // Show license agreement
            // subscribe to accepted handler to enable/disable the dialog function
            //

            LicenseAgreement eula = new LicenseAgreement();
            // Each click creates a new agreement window with its own subscription. The last window
            // answered decides the enabled state.
            eula.AcceptedHandler +=
              new LicenseAcceptedEventHandler(LicenseAccepted);

            eula.Show();
        }

        /// <summary>
        /// The designer starts the Execute button and the tab control disabled, so nothing can run
        /// until this is called with true.
        /// </summary>
        private void LicenseAccepted(bool Accepted)
        {
            // enable the button
            btnExecute.Enabled = Accepted;
            tabControl.Enabled = Accepted;

            // make the warning label dissappear
            label5.Visible = !Accepted;
        }

        private void LocalizeText()
        {
            //
            // Sets all text to the localized text library
            //

            btnExecute.Text = Resources.btnExecute;

            // tab pages
            tabSuppressContent.Text = Resources.tabTitleSuppressContent;
            ffeMasterDocument.Filter = Resources.MasterDocFileFilter;
            label4.Text = Resources.labelMasterDoc;

            // ini file
            tabIniFile.Text = Resources.tabTitleIniFile;
            ffeNewIniFileXML.Filter = Resources.IniFileXMLFilter;
            label3.Text = Resources.labelOutputXml;
            ffeOldIniFileXML.Filter = Resources.IniFileXMLFilter;
            label2.Text = Resources.labelOriginalXml;
            ffeRevitIni.Filter = Resources.IniFileINIFilter;
            label1.Text = Resources.labelRevitIni;

            // EULA
            btnEULA.Text = Resources.btnEULA;
            label5.Text = Resources.labelEULAPrompt;

            // main form Title
            this.Text = Resources.Title;
        }
    }
}
