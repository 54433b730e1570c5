/*
 * Stores the handheld's local data as XML files in a Resources folder under a base directory:
 * language tables, process controllers with their users, pens per process controller, pen logs,
 * sows and settings. One lazily created shared instance holds an in-memory XmlDocument per data
 * set, loads it on first use and then edits it in place. Pen log, sow and setting changes are
 * saved at once on the calling thread. Pen data changes are deep-cloned and put on a queue that
 * one background thread drains, and only the newest snapshot is written. Reading turns element
 * text into entity properties by reflection through convertToPropertyType, and writing turns
 * properties back into text, with bool and FEEDINGVALVE_STATUS stored as integers. Pen data file
 * names depend on PdaController_BW's logged-on process controller, so that must be set before pen
 * data is read or written.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Security.Cryptography;

using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents
{
    /// <summary>
    /// Xml Service Agent for Xml File Handling
    /// </summary>
    class XmlServiceAgent
    {
        /// <summary>
        /// Lock object for the Instance getter, so that the check and the creation of instance
        /// happen as one step.
        /// </summary>
        private static object syncInstance = new Object();
        private const string cryptKey = "CRYPT_KEY_PLACEHOLDER";
        /// <summary>
        /// The one shared object, created on the first read of Instance and kept for the life of
        /// the process.
        /// </summary>
        private static XmlServiceAgent instance; // Singleton Pattern

        /// <summary>
        /// Live pen data document, shared by LoadPdaPensFromXmlFile, InsertUpdatePdaPenInXml and
        /// DeletePdaPens. It is loaded once, edited in place and reaches disk only as cloned
        /// snapshots passed through penDataXmlDocQueue. It can hold several ProcessController
        /// elements, each told apart by its Id attribute.
        /// </summary>
        private XmlDocument penDataXmlDocument;
        /// <summary>
        /// Pen log document, loaded on first use from pdaPenlogXmlFileURL and saved again after
        /// each successful insert or delete.
        /// </summary>
        private XmlDocument pdaPenlogXmlDocument;
        /// <summary>
        /// Sow document, loaded on first use from pdaSowXmlFileURL and saved after each insert,
        /// update or delete that changes it.
        /// </summary>
        private XmlDocument pdaSowXmlDocument;
        /// <summary>
        /// Settings document, loaded on first use from pdaSettingsXmlFileURL and saved by
        /// UpdatePdaSetting.
        /// </summary>
        private XmlDocument pdaSettingsXmlDocument;

        //for writing in a separated thread
        private bool savingPenDataXmlDocThreadRunning;
        /// <summary>
        /// The background writer started by addPenDataXmlDocToSavingQueue.
        /// savingPenDataXmlDocThreadRunning is set to true when the thread starts, and nothing in
        /// this class sets it back to false, so each instance starts at most one writer.
        /// </summary>
        private Thread savePenDataXmlDoc;
        /// <summary>
        /// Used only in LoadProcessControllersFromXmlFile, to decrypt the Password text of each
        /// user. It is built with cryptKey as both constructor arguments.
        /// </summary>
        private CryptionHandler encrypter = new CryptionHandler(cryptKey, cryptKey);

        /// <summary>
        /// The relative paths below start with a backslash and are joined to a base directory by
        /// plain string concatenation, so the base must not end with a separator.
        /// </summary>
        private string pdaSettingsXmlFileURL = "\\Resources\\PdaSettings.xml";
        private string processControllerXmlFileURL = "\\Resources\\ProcessControllerData.xml";
        private string pdaPenlogXmlFileURL = "\\Resources\\PdaPenlogData.xml";
        private string pdaSowXmlFileURL = "\\Resources\\PdaSowData.xml";
        private string languageXmlFileFolderPath = "\\Resources\\Language";
        /// <summary>
        /// Base name for the pen data files. getPenDataXmlDocName adds "_" plus the controller id
        /// and ".xml" to get the per-controller file. The sample fallback adds only ".xml".
        /// </summary>
        private string pendataXmlFilePath = "\\Resources\\PenData";
        /// <summary>
        /// Absolute path to the LanguageInfo element. Only the first match is read, for its
        /// LanguageName attribute.
        /// </summary>
        private string getLanguageInfoElementXPath = "/LanguageFile/LanguageInfo";
        /// <summary>
        /// A relative path, so it is evaluated from the document node and matches the Form elements
        /// directly under the LanguageFile root element.
        /// </summary>
        private string getFormLanguageXPath = "LanguageFile/Form";
        /// <summary>
        /// Each match becomes one ProcessController in LoadProcessControllersFromXmlFile.
        /// </summary>
        private string getProcessControllersElementsXPath = "/ProcessControllers/ProcessController";

        /// <summary>
        /// Default base directory: the folder of the first module of the running assembly.
        /// LoadLanguageFromXmlFiles replaces it with its argument.
        /// </summary>
        private string currentDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);//directory of the winMenu module

        //queue to synchronize write operations
        private Queue penDataXmlDocQueue = new Queue();

        /// <summary>
        /// The constructor is private, so the only way to get an object is through Instance.
        /// </summary>
        private XmlServiceAgent()
        {
        }

        /// <summary>
        /// Lazily created shared object. The lock means two threads that read this for the first
        /// time at once still get the same object.
        /// </summary>
        public static XmlServiceAgent Instance
        {
            get
            {
                lock (syncInstance)
                {
                    if (instance == null)
                    {
                        instance = new XmlServiceAgent();
                    }

                    return instance;
                }
            }
        }

        /// <summary>
        /// Load the language from xml files
        /// </summary>
        /// <returns>
        /// Key: Name of Language of type string
        /// Value: Big Hashtable having the form name as key and form values as a small hashtable having the control name as key and the control value as value
        /// </returns>
        public Hashtable LoadLanguageFromXmlFiles(string currentDirectoryPath)
        {
            // Side effect: this replaces the shared base directory. Pen, pen log, sow and setting
            // file access and getPenDataXmlDocName use it from then on.
            this.currentDirectoryPath = currentDirectoryPath;

            Hashtable allLanguageHT = new Hashtable();
            try
            {
                // Every file in the Language folder is parsed, whatever its extension. A missing
                // folder gives a DirectoryNotFoundException, which is an IOException, so the
                // result is an empty table. A file that is not XML stops the whole loop through
                // the XmlException catch, and the languages read up to then are returned.
                string[] filesArray = Directory.GetFiles(this.currentDirectoryPath + languageXmlFileFolderPath);
                XmlDocument xmlDoc;
                XmlNodeList xmlNodeList;
                XmlAttribute nameAttribute;
                XmlAttribute attribute;
                Hashtable formLanguageHT;
                Hashtable controlsLanguageHT;
                for (int i = 0; i < filesArray.Length; i++)
                {
                    xmlDoc = new XmlDocument();
                    xmlDoc.Load(filesArray[i]);
                    xmlNodeList = xmlDoc.SelectNodes(this.getLanguageInfoElementXPath);

                    // Each language file must have a LanguageInfo element with a LanguageName
                    // attribute. Otherwise a NullReferenceException is raised, and neither catch
                    // clause below handles it.
                    nameAttribute = xmlNodeList[0].Attributes["LanguageName"];

                    formLanguageHT = new Hashtable();
                    xmlNodeList = xmlDoc.SelectNodes(this.getFormLanguageXPath);
                    foreach (XmlNode node in xmlNodeList)
                    {
                        // Maps control name to display text for one form. The text is the child's
                        // whole InnerText.
                        controlsLanguageHT = new Hashtable();
                        attribute = node.Attributes["Name"];

                        foreach (XmlNode childNode in node)
                        {
                            // A control name that appears twice in one form keeps its first text.
                            // Later ones are ignored.
                            if (!controlsLanguageHT.ContainsKey(childNode.Attributes["Name"].InnerText))
                            {
                                controlsLanguageHT.Add(childNode.Attributes["Name"].InnerText, childNode.InnerText);
                            }
                        }
                        // A form name that appears twice in one file keeps its first control
                        // table.
                        if (!formLanguageHT.ContainsKey(attribute.InnerText))
                        {
                            formLanguageHT.Add(attribute.InnerText, controlsLanguageHT);
                        }

                    }
                    // When two files give the same LanguageName, the file that comes first in the
                    // Directory.GetFiles order wins. Worked example: language "English", form
                    // "Main", control "btnOk" with text "OK" gives
                    // allLanguageHT["English"]["Main"]["btnOk"] == "OK".
                    if (!allLanguageHT.ContainsKey(nameAttribute.InnerText))
                    {
                        allLanguageHT.Add(nameAttribute.InnerText, formLanguageHT);
                    }
                }
            }
            catch (IOException ioE)
            {
                Console.WriteLine(ioE.Message + "\n" + ioE.StackTrace);
            }
            catch (XmlException xmlE)
            {
                Console.WriteLine(xmlE.Message + "\n" + xmlE.StackTrace);
            }

            return allLanguageHT;
        } //LoadLanguageFromXmlFiles

        /// <summary>
        /// Load the ProcessControllers from the Xml File and save in an hashtable (key Id)
        /// </summary>
        public Hashtable LoadProcessControllersFromXmlFile(string currentDirectoryPath)
        {
            // Keyed by the boxed int ProcessControllerId.
            Hashtable processControllerHT = new Hashtable();
            try
            {
                XmlDocument processControllerXmlDoc = new XmlDocument();
                // Uses the path argument, not the shared currentDirectoryPath field.
                processControllerXmlDoc.Load(currentDirectoryPath + this.processControllerXmlFileURL);
                XmlNodeList nodes = processControllerXmlDoc.SelectNodes(this.getProcessControllersElementsXPath);
                ProcessController processController;
                UserData userData;
                string password;
                foreach (XmlNode node in nodes)
                {
                    processController = new ProcessController();
                    // A number element with non-numeric text throws a FormatException here. Only
                    // IOException and XmlException are caught below, so it reaches the caller.
                    processController.ProcessControllerId = Convert.ToInt32(node["ProcessControllerId"].InnerText);
                    processController.ProcessControllerName = node["ProcessControllerName"].InnerText;
                    // Stored as the enum's integer value. The cast accepts any int, including
                    // values the enum does not define.
                    processController.ProcessControllerType = (ProcessControllerType)Convert.ToInt32(node["ProcessControllerType"].InnerText);
                    processController.FarmId = Convert.ToInt32(node["ProcessControllerFarmId"].InnerText);

                    // Every child of the Users element is read as a user, with UserId, UserName
                    // and Password child elements.
                    foreach (XmlNode userNode in node["Users"])
                    {
                        userData = new UserData();
                        userData.UserId = Convert.ToInt32(userNode["UserId"].InnerText);
                        userData.UserName = userNode["UserName"].InnerText;

                        //decrypt the password from xml file
                        password = userNode["Password"].InnerText;
                        try
                        {
                            // Only a FormatException from Decrypt makes the code keep the stored
                            // text as the password and write three lines to the error log. Any
                            // other exception is not handled in this inner block.
                            userData.Password = this.encrypter.Decrypt(password);
                        }
                        catch (FormatException fe)
                        {
                            //for conversion from old version - if password is not encrypted then "FormatException" will be thrown
                            userData.Password = password;
                            ErrorLogger_BC.Instance.LogErrorToLogFile("*** Error in decrypt password ***");
                            ErrorLogger_BC.Instance.LogErrorToLogFile(fe.Message + "\n" + fe.StackTrace);
                            ErrorLogger_BC.Instance.LogErrorToLogFile("");
                        }

                        processController.UserDataAL.Add(userData);
                    }

                    // If two controllers share an id, the first one read is kept. The later one
                    // and its users are dropped.
                    if (!processControllerHT.ContainsKey(processController.ProcessControllerId))
                        processControllerHT.Add(processController.ProcessControllerId, processController);
                }
            }
            catch (IOException ioE)
            {
                Console.WriteLine(ioE.Message + "\n" + ioE.StackTrace);
            }
            catch (XmlException xmlE)
            {
                Console.WriteLine(xmlE.Message + "\n" + xmlE.StackTrace);
            }
            return processControllerHT;
        }//LoadProcessControllersFromXmlFile

        /// <summary>
        /// Update in the offline processControllerList (hT and Xml File) the updated items and the new items
        /// </summary>
        /// <returns>true if successful, false otherwise</returns>
        public bool UpdateOfflineProcessControllerList(ArrayList onlineProcessControllerAL, Hashtable offlineProcessControllerHT, string currentDirectoryPath)
        {
            // The online list is split into controllers not yet known offline and known
            // controllers whose data differs. Offline controllers missing from the online list are
            // neither collected nor removed.
            ArrayList newProcessControllersAL = new ArrayList();
            ArrayList updatedProcessControllerAL = new ArrayList();

            foreach (ProcessController onlineProcessController in onlineProcessControllerAL)
            {
                ProcessController offlineProcessController;

                if (offlineProcessControllerHT.ContainsKey(onlineProcessController.ProcessControllerId))
                {
                    // offlineProcessControllerHT is only read here. The table itself is not
                    // changed by this method.
                    offlineProcessController = (ProcessController)offlineProcessControllerHT[onlineProcessController.ProcessControllerId];
                    // If any controller field differs, the whole controller is marked as updated.
                    // Its users are not checked, because the file update rewrites every online
                    // user of an updated controller anyway.
                    if (onlineProcessController.ProcessControllerName != offlineProcessController.ProcessControllerName ||
                        onlineProcessController.ProcessControllerType != offlineProcessController.ProcessControllerType ||
                        onlineProcessController.FarmId != offlineProcessController.FarmId)
                    {
                        updatedProcessControllerAL.Add(onlineProcessController);
                    }
                    else
                    {
                        bool contains;
                        // Each online user must match an offline user by id with the same name and
                        // password. The offline password is the decrypted value produced by
                        // LoadProcessControllersFromXmlFile. Offline users with no online
                        // counterpart are not noticed.
                        foreach (UserData onlineUserData in onlineProcessController.UserDataAL)
                        {
                            contains = false;
                            foreach (UserData offlineUserData in offlineProcessController.UserDataAL)
                            {
                                if (onlineUserData.UserId == offlineUserData.UserId)
                                {
                                    //User with same Id found
                                    contains = true;
                                    if (onlineUserData.UserName != offlineUserData.UserName || onlineUserData.Password != offlineUserData.Password)
                                    {
                                        // One controller can be added several times, once for each
                                        // differing or missing user. The file update then writes
                                        // the same values again, so the final file is the same.
                                        updatedProcessControllerAL.Add(onlineProcessController);
                                    }
                                }
                            }
                            if (!contains)
                            {
                                // Worked example: offline controller 3 has user {1,"a"} and online
                                // controller 3 has users {1,"a"} and {2,"b"}. User 2 is not found,
                                // so controller 3 goes to the updated list. An online controller 9
                                // that is missing offline goes to the new list.
                                updatedProcessControllerAL.Add(onlineProcessController);
                            }
                        }

                    }
                }
                else
                {
                    newProcessControllersAL.Add(onlineProcessController);
                }

            }            

            // The result depends only on writing the file. It is false when an XmlException or
            // IOException happens during that write.
            return updateProcessControllersInXmlFile(updatedProcessControllerAL, newProcessControllersAL, currentDirectoryPath);
        }

        /// <summary>
        /// Update the changed processControllers and add the new ones in the xml file
        /// </summary>
        /// <returns>true if successful, false otherwise</returns>
        private bool updateProcessControllersInXmlFile(ArrayList updatedProcessControllerAL, ArrayList newProcessControllersAL, string currentDirectoryPath)
        {
            try
            {
                // The file is read again from disk. The document is local, so nothing is kept in
                // memory if a failure stops the method before Save.
                XmlDocument processControllerXmlDoc = new XmlDocument();
                processControllerXmlDoc.Load(currentDirectoryPath + this.processControllerXmlFileURL);
                XmlNode node;
                XmlNodeList nodes;
                XmlNode processControllerNode;
                XmlElement processControllerElement;
                XmlElement processControllerIdElement;
                XmlElement processControllerNameElement;
                XmlElement processControllerFarmIdElement;
                XmlElement processControllerTypeElement;
                XmlElement usersElement;
                XmlElement userElement;
                XmlElement userIdElement;
                XmlElement userNameElement;
                XmlElement passwordElement;
                string xpath;
                bool contains;

                foreach (ProcessController updatedProcessController in updatedProcessControllerAL)
                {
                    //update the changed ProcessControllers (without deleting of processControllers [just update and insert])
                    //get the processController node

                    xpath = "/ProcessControllers/ProcessController[./ProcessControllerId=" + updatedProcessController.ProcessControllerId + "]";
                    // The predicate compares the text of the ProcessControllerId child with a
                    // number. For id 12 the path is
                    // "/ProcessControllers/ProcessController[./ProcessControllerId=12]".
                    nodes = processControllerXmlDoc.SelectNodes(xpath);
                    // Exactly one match is required. Zero or several matches throw a plain
                    // Exception, which neither catch below handles, so it reaches the caller and
                    // the file is not saved.
                    if (nodes.Count == 1)
                    {
                        processControllerNode = nodes[0];
                        //update processController properties
                        processControllerNameElement = (XmlElement)processControllerNode["ProcessControllerName"];
                        processControllerNameElement.InnerText = updatedProcessController.ProcessControllerName;
                        processControllerFarmIdElement = (XmlElement)processControllerNode["ProcessControllerFarmId"];
                        processControllerFarmIdElement.InnerText = updatedProcessController.FarmId.ToString();
                        processControllerTypeElement = (XmlElement)processControllerNode["ProcessControllerType"];
                        // Concatenating with an empty string writes the enum's integer value, for
                        // example "2", which is what the loader's Convert.ToInt32 expects.
                        processControllerTypeElement.InnerText = string.Concat("", (int)updatedProcessController.ProcessControllerType); //conversion to string

                        xpath = "Users/User";
                        // The existing User elements of this controller are fetched once, before
                        // the online users are compared with them.
                        nodes = processControllerNode.SelectNodes(xpath);

                        foreach (UserData onlineUserData in updatedProcessController.UserDataAL)
                        {
                        	contains = false;
                            foreach (XmlNode childNode in nodes)
                            {
                                // Users are matched by numeric UserId. Every element with that id
                                // gets the new name and password.
                                if (Convert.ToInt32(childNode["UserId"].InnerText) == onlineUserData.UserId)
                                {
                                    //user id found
                                    contains = true;
                                    userNameElement = (XmlElement)childNode["UserName"];
                                    userNameElement.InnerText = onlineUserData.UserName;
                                    passwordElement = (XmlElement)childNode["Password"];
                                    // The password is written exactly as the UserData holds it.
                                    passwordElement.InnerText = onlineUserData.Password;
                                }
                            }
                            // A user with no element yet is added under the controller's existing
                            // Users element, so that element must be present.
                            if (!contains)
                            {
                                //userId not found so insert new user
                                //create the User Subnode
                                userElement = processControllerXmlDoc.CreateElement("User");
                                userIdElement = processControllerXmlDoc.CreateElement("UserId");
                                userIdElement.InnerText = onlineUserData.UserId.ToString();
                                userNameElement = processControllerXmlDoc.CreateElement("UserName");
                                userNameElement.InnerText = onlineUserData.UserName;
                                passwordElement = processControllerXmlDoc.CreateElement("Password");
                                passwordElement.InnerText = onlineUserData.Password;
                                userElement.AppendChild(userIdElement);
                                userElement.AppendChild(userNameElement);
                                userElement.AppendChild(passwordElement);
                                processControllerNode["Users"].AppendChild(userElement);
                            }

                        }
                    }
                    else
                    {
                        //not found or more then one time - something wrong
                        throw new Exception("Get processcontroller failed.");
                    } //if
                }  //foreach

                //insert the new processControllers
                //create the ProcessController Node
                node = processControllerXmlDoc["ProcessControllers"];
                // New controllers are added under the root ProcessControllers element with
                // children Id, Name, FarmId, Type and Users. The loader reads children by name, so
                // their order does not matter to it.
                foreach (ProcessController newProcessController in newProcessControllersAL)
                {
                    processControllerElement = processControllerXmlDoc.CreateElement("ProcessController");
                    processControllerIdElement = processControllerXmlDoc.CreateElement("ProcessControllerId");
                    processControllerIdElement.InnerText = newProcessController.ProcessControllerId.ToString();
                    processControllerNameElement = processControllerXmlDoc.CreateElement("ProcessControllerName");
                    processControllerNameElement.InnerText = newProcessController.ProcessControllerName;
                    processControllerFarmIdElement = processControllerXmlDoc.CreateElement("ProcessControllerFarmId");
                    processControllerFarmIdElement.InnerText = newProcessController.FarmId.ToString();
                    processControllerTypeElement = processControllerXmlDoc.CreateElement("ProcessControllerType");
                    processControllerTypeElement.InnerText = string.Concat("", (int)newProcessController.ProcessControllerType); //conversion to string
                    processControllerElement.AppendChild(processControllerIdElement);
                    processControllerElement.AppendChild(processControllerNameElement);
                    processControllerElement.AppendChild(processControllerFarmIdElement);
                    processControllerElement.AppendChild(processControllerTypeElement);

                    //create the Users Node
                    usersElement = processControllerXmlDoc.CreateElement("Users");

                    foreach (UserData userData in newProcessController.UserDataAL)
                    {
                        //create the User Subnode
                        userElement = processControllerXmlDoc.CreateElement("User");
                        userIdElement = processControllerXmlDoc.CreateElement("UserId");
                        userIdElement.InnerText = userData.UserId.ToString();
                        userNameElement = processControllerXmlDoc.CreateElement("UserName");
                        userNameElement.InnerText = userData.UserName;
                        passwordElement = processControllerXmlDoc.CreateElement("Password");
                        passwordElement.InnerText = userData.Password;
                        userElement.AppendChild(userIdElement);
                        userElement.AppendChild(userNameElement);
                        userElement.AppendChild(passwordElement);
                        usersElement.AppendChild(userElement);
                    }

                    processControllerElement.AppendChild(usersElement);

                    node.AppendChild(processControllerElement);

                }

                // All updates and inserts are written in one save at the end, so no file write
                // happens when an earlier step throws.
                processControllerXmlDoc.Save(currentDirectoryPath + this.processControllerXmlFileURL);

            }
            catch (XmlException xmlE)
            {
                Console.WriteLine(xmlE.Message + "\n" + xmlE.StackTrace);
                return false;
            }
            catch (IOException ioE)
            {
                Console.WriteLine(ioE.Message + "\n" + ioE.StackTrace);
                return false;
            }

            // Reached only when the save finished.
            return true;

        }//updateProcessControllersInXmlFile

        /// <summary>
        /// Load the pdaPens in a Hashtable (key: pdaPen.Id) from the xml file
        /// </summary>
        /// <param name="processControllerId">Id of processController</param>
        /// <returns>Hashtable of pdaPens of the specified processController</returns>
        public Hashtable LoadPdaPensFromXmlFile(int processControllerId)
        {
            // Keyed by pen Id. A duplicate Id under one controller makes Hashtable.Add throw an
            // ArgumentException, which is not caught here.
            Hashtable pdaPensHT = new Hashtable();

            //check first if there is a penDataXmlDoc file else take sample penDataXmlDoc
            if (penDataXmlDocument == null)
            {
                // First use: load the per-controller file if it exists, otherwise the sample file.
                // getPenDataXmlDocName needs PdaController_BW's LoggedOnProcessController to be
                // set. Once loaded, the document is reused for later calls whatever the controller
                // id.
                penDataXmlDocument = new XmlDocument();

                if (System.IO.File.Exists(getPenDataXmlDocName()))
                {
                    penDataXmlDocument.Load(getPenDataXmlDocName());
                }
                else
                {
                    //penDataXmlDoc.xml (sample) has no processId in the file name
                    penDataXmlDocument.Load(currentDirectoryPath + pendataXmlFilePath + ".xml");
                }
            }

            // Selects the ProcessController whose Id attribute equals the given number, for
            // example "[./@Id=7]".
            string xpath = "/ProcessControllers/ProcessController[./@Id=" + processControllerId + "]";
            XmlNode processControllerNode = penDataXmlDocument.SelectSingleNode(xpath);
            //processController node found
            if (processControllerNode != null)
            {
                // A controller that is found must have a Pens child. Every child of Pens is cast
                // to XmlElement, so all of them must be elements.
                XmlElement pensNode = (XmlElement)processControllerNode["Pens"];

                PdaPen pdaPen;
                foreach (XmlElement pens in pensNode)
                {
                    pdaPen = new PdaPen();
                    pdaPen.Id = Convert.ToInt32(pens.GetAttribute("Id"));
                    foreach (XmlElement childNode in pens)
                    {
                        // Each child element name must be a public PdaPen property, because
                        // GetProperty returns null for an unknown name. The text is converted to
                        // the property's type by convertToPropertyType. For example, "42" for an
                        // int property gives 42, and "1" for a bool property gives true.
                        pdaPen.GetType().GetProperty(childNode.Name).SetValue(pdaPen, convertToPropertyType(childNode.InnerText, pdaPen.GetType().GetProperty(childNode.Name).PropertyType), null);
                    }
                    pdaPensHT.Add(pdaPen.Id, pdaPen);
                }

            }
            //new processController found
            else
            {
                //erzeuge xml db in Memory
                processControllerNode = penDataXmlDocument.CreateElement("ProcessController");
                // A controller not in the document gets an empty ProcessController element with an
                // Id attribute and an empty Pens child. The caller gets an empty table.
                XmlAttribute processControllerIdAttribute = penDataXmlDocument.CreateAttribute("Id");
                processControllerIdAttribute.Value = processControllerId.ToString();
                processControllerNode.Attributes.Append(processControllerIdAttribute);
                processControllerNode.AppendChild(penDataXmlDocument.CreateElement("Pens"));
                // The document must have a ProcessControllers root element.
                penDataXmlDocument["ProcessControllers"].AppendChild(processControllerNode);
                //schreibe in Xml-db in einem neuen Thread (nur bei Erstellung)
                XmlDocument newPenDataXmlDoc = (XmlDocument)penDataXmlDocument.CloneNode(true);
                // The deep clone gives the writer thread a snapshot that later edits to the live
                // document cannot change. Here a snapshot is queued only when a controller element
                // is created.
                addPenDataXmlDocToSavingQueue(newPenDataXmlDoc);
            }
            return pdaPensHT;
        }//LoadPdaPensFromXmlFile

        /// <summary>
        /// Updates and Inserts all pdaPens in the memory document with the help of the effected PdaPens (these are updated and inserted in the linkedList) 
        /// and writes the document to the Xml-File in a seperated Thread
        /// </summary>
        public void InsertUpdatePdaPenInXml(int processControllerId, ArrayList insertAL, ArrayList updateAL)
        {
            try
            {
                //check first if there is a penDataXmlDoc file else take sample penDataXmlDoc
                if (penDataXmlDocument == null)
                {
                    // Same lazy first load as in LoadPdaPensFromXmlFile. It happens before the
                    // lock is taken.
                    penDataXmlDocument = new XmlDocument();

                    if (System.IO.File.Exists(getPenDataXmlDocName()))
                    {
                        penDataXmlDocument.Load(getPenDataXmlDocName());
                    }
                    else
                    {
                        //penDataXmlDoc.xml (sample) has no processId in the file name
                        penDataXmlDocument.Load(currentDirectoryPath + pendataXmlFilePath + ".xml");
                    }
                }

                // Only this method locks on the document object. LoadPdaPensFromXmlFile and
                // DeletePdaPens edit the same document without this lock.
                lock (penDataXmlDocument)
                {
                    string xpath = "/ProcessControllers/ProcessController[./@Id=" + processControllerId + "]/Pens";
                    // The controller's Pens node must already exist, for example one created by
                    // LoadPdaPensFromXmlFile. Otherwise the first append fails, and the catch
                    // below logs the failure.
                    XmlNode pensNode = penDataXmlDocument.SelectSingleNode(xpath);

                    //erzeuge xml-db im memory
                    foreach (PdaPen pdaPen in insertAL)
                    {
                        XmlElement pen = penDataXmlDocument.CreateElement("Pen");
                        XmlAttribute attribute = penDataXmlDocument.CreateAttribute("Id");
                        attribute.Value = pdaPen.Id.ToString();
                        pen.Attributes.Append(attribute);

                        // Each public property except Id becomes a child element with the
                        // property's name, in reflection order. Id is stored as the attribute
                        // instead. Every value must be non-null, because GetType is called on it.
                        foreach (PropertyInfo property in pdaPen.GetType().GetProperties())
                        {
                            //Id wird als ElementAttribute geführt
                            if (property.Name != "Id")
                            {
                                //create element for each key-PropertyName an convert into string
                                XmlElement propertyElement = penDataXmlDocument.CreateElement(property.Name);
                                // bool and FEEDINGVALVE_STATUS values are written as integers, so
                                // true becomes "1". This is the form convertToPropertyType reads
                                // back.
                                if (pdaPen.GetType().GetProperty(property.Name).GetValue(pdaPen, null).GetType() == typeof(FEEDINGVALVE_STATUS) ||
                                    pdaPen.GetType().GetProperty(property.Name).GetValue(pdaPen, null).GetType() == typeof(bool))
                                {
                                    propertyElement.InnerText = Convert.ToInt32(pdaPen.GetType().GetProperty(property.Name).GetValue(pdaPen, null)).ToString();
                                }
                                else
                                {
                                    propertyElement.InnerText = pdaPen.GetType().GetProperty(property.Name).GetValue(pdaPen, null).ToString();
                                }
                                pen.AppendChild(propertyElement);
                            }
                        }
                        pensNode.AppendChild(pen);
                    }

                    //update xml-db im memory
                    foreach (PdaPen pdaPen in updateAL)
                    {
                        // The pen is found by its Id attribute under the given controller. It must
                        // exist, or the update fails and is logged.
                        xpath = "/ProcessControllers/ProcessController[./@Id=" + processControllerId + "]/Pens/Pen[./@Id=" + pdaPen.Id + "]";
                        XmlNode pen = penDataXmlDocument.SelectSingleNode(xpath);

                        // Every property name except Id must already exist as a child element of
                        // the pen. Its text is replaced in place.
                        foreach (PropertyInfo property in typeof(PdaPen).GetProperties())
                        {
                            //Id wird als ElementAttribute geführt und darf nicht überschrieben werden
                            if (property.Name != "Id")
                            {
                                // update XmlElement with new element-Value for each property
                                if (pdaPen.GetType().GetProperty(property.Name).GetValue(pdaPen, null).GetType() == typeof(FEEDINGVALVE_STATUS) ||
                                    pdaPen.GetType().GetProperty(property.Name).GetValue(pdaPen, null).GetType() == typeof(bool))
                                {
                                    pen[property.Name].InnerText = Convert.ToInt32(pdaPen.GetType().GetProperty(property.Name).GetValue(pdaPen, null)).ToString();
                                }
                                else
                                {
                                    pen[property.Name].InnerText = pdaPen.GetType().GetProperty(property.Name).GetValue(pdaPen, null).ToString();
                                }
                            }
                        }
                    }

                    // The measured time covers only the clone and the enqueue, not the file write.
                    // The write happens later on the writer thread.
                    DateTime startTime = System.DateTime.Now;
                    XmlDocument newPenDataXmlDoc = (XmlDocument)penDataXmlDocument.CloneNode(true);
                    addPenDataXmlDocToSavingQueue(newPenDataXmlDoc);
                    DateTime endTime = System.DateTime.Now;
                    ErrorLogger_BC.Instance.LogErrorToLogFile("penDataXmlDocument.Save time in sec.: " + endTime.Subtract(startTime).TotalSeconds);
                } //lock
            }
            catch (Exception e)
            {
                // Any failure is logged and swallowed, and the caller gets no signal. Edits made
                // before the failure stay in the live document and go out with the next queued
                // snapshot.
                ErrorLogger_BC.Instance.LogErrorToLogFile(e.Message + "\n" + e.StackTrace);
            }
        }//InsertUpdatePdaPenInXml

        /// <summary>
        /// Removes the listed pens of one controller from the live pen data document and queues a
        /// snapshot. This method has no try block, so load failures reach the caller.
        /// </summary>
        public void DeletePdaPens(int processControllerId, ArrayList pdaPensAL)
        {
            //check first if there is a penDataXmlDoc file else take sample penDataXmlDoc
            if (penDataXmlDocument == null)
            {
                penDataXmlDocument = new XmlDocument();

                if (System.IO.File.Exists(getPenDataXmlDocName()))
                {
                    penDataXmlDocument.Load(getPenDataXmlDocName());
                }
                else
                {
                    //penDataXmlDoc.xml (sample) has no processId in the file name
                    penDataXmlDocument.Load(currentDirectoryPath + pendataXmlFilePath + ".xml");
                }
            }

            string xpath = "/ProcessControllers/ProcessController[./@Id=" + processControllerId + "]/Pens";
            XmlNode pensNode = penDataXmlDocument.SelectSingleNode(xpath);

            // Pens not found are skipped. If the controller itself is missing, no pen matches,
            // nothing is removed, and a snapshot is still queued.
            foreach (PdaPen pdaPen in pdaPensAL)
            {
                xpath = "/ProcessControllers/ProcessController[./@Id=" + processControllerId + "]/Pens/Pen[./@Id=" + pdaPen.Id + "]";
                XmlNode pen = penDataXmlDocument.SelectSingleNode(xpath);
                if (pen != null)
                {
                    pensNode.RemoveChild(pen);
                }
            }
            //schreibe in Xml-db in einem neuen Thread
            XmlDocument newPenDataXmlDoc = (XmlDocument)penDataXmlDocument.CloneNode(true);
            // A snapshot is queued even when nothing was removed.
            addPenDataXmlDocToSavingQueue(newPenDataXmlDoc);
        }

        /// <summary>
        /// Load the pdaPenlogs in a Hashtable (key: pdaPenLog.PdaPenlogKey) from the xml file
        /// </summary>
        /// <returns>Hashtable of pdaPenlogs</returns>
        public Hashtable LoadAllPdaPenlogsFromXmlFile()
        {
            // Lazy load with no try block, so a missing or malformed file throws to the caller.
            if (pdaPenlogXmlDocument == null)
            {
                pdaPenlogXmlDocument = new XmlDocument();
                pdaPenlogXmlDocument.Load(currentDirectoryPath + pdaPenlogXmlFileURL);
            }
            // The root element must be PdaPenlogs.
            XmlElement allPdaPenlogsNode = pdaPenlogXmlDocument["PdaPenlogs"];
            Hashtable allPdaPenlogsHT = new Hashtable();

            if (allPdaPenlogsNode.HasChildNodes)
            {
                PdaPenlog pdaPenlog;
                XmlNodeList xNodes = allPdaPenlogsNode.ChildNodes;
                // Each child is one pen log. Each of its child element names must be a PdaPenlog
                // property, and the value is converted by convertToPropertyType.
                foreach (XmlNode xn in xNodes)
                {
                    pdaPenlog = new PdaPenlog();
                    foreach (XmlNode childNode in xn.ChildNodes)
                    {
                        typeof(PdaPenlog).GetProperty(childNode.Name).SetValue(pdaPenlog, convertToPropertyType(childNode.InnerText, typeof(PdaPenlog).GetProperty(childNode.Name).PropertyType), null);
                    }
                    // Keyed by PdaPenlogKey. A duplicate key throws an ArgumentException, which
                    // reaches the caller.
                    allPdaPenlogsHT.Add(pdaPenlog.PdaPenlogKey, pdaPenlog);
                }
            }
            return allPdaPenlogsHT;
        }

        /// <summary>
        /// Insert the pdaPenlog in the memory (xmlDoc) and write it to the Xml-File
        /// </summary>
        /// <param name="pdaPenlog">pdaPenlog to insert</param>
        /// <returns>true if inserting is successful else false</returns>
        public bool InsertPdaPenlogInXmlFile(PdaPenlog pdaPenlog)
        {
            try
            {
                if (pdaPenlogXmlDocument == null)
                {
                    pdaPenlogXmlDocument = new XmlDocument();
                    pdaPenlogXmlDocument.Load(currentDirectoryPath + pdaPenlogXmlFileURL);
                }
                XmlElement pdaPenlogsElement = pdaPenlogXmlDocument["PdaPenlogs"];

                XmlElement pdaPenlogElement = pdaPenlogXmlDocument.CreateElement("PdaPenlog");

                // Each public property becomes a child element holding its ToString text, in
                // reflection order. A null property value throws, and the method then returns
                // false.
                foreach (PropertyInfo property in typeof(PdaPenlog).GetProperties())
                {
                    XmlElement propertyElement = pdaPenlogXmlDocument.CreateElement(property.Name);
                    propertyElement.InnerText = typeof(PdaPenlog).GetProperty(property.Name).GetValue(pdaPenlog, null).ToString();
                    pdaPenlogElement.AppendChild(propertyElement);
                }
                pdaPenlogsElement.AppendChild(pdaPenlogElement);

                // Saved at once on the calling thread. If the save fails, the new element stays in
                // the in-memory document even though false is returned.
                pdaPenlogXmlDocument.Save(currentDirectoryPath + pdaPenlogXmlFileURL);
                return true;
            }
            catch (Exception e)
            {
                ErrorLogger_BC.Instance.LogErrorToLogFile(e.Message + "\n" + e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Deletes the pdaPenlog in the memory (xmlDoc) and write it to the Xml-File
        /// </summary>
        /// <param name="pdaPenlog">pdaPenlog to delete</param>
        /// <returns>true if deleting is successful else false</returns>
        public bool DeletePdaPenlogFromXmlFile(PdaPenlog pdaPenlog)
        {
            try
            {
                if (pdaPenlogXmlDocument == null)
                {
                    pdaPenlogXmlDocument = new XmlDocument();
                    pdaPenlogXmlDocument.Load(currentDirectoryPath + pdaPenlogXmlFileURL);
                }
                XmlElement pdaPenlogsElement = pdaPenlogXmlDocument["PdaPenlogs"];

                foreach (XmlElement pdaPenlogElement in pdaPenlogsElement.ChildNodes)
                {
                    // Keys are compared as ints. The first match is removed and saved. Returning
                    // at once stops the enumeration right after the node list has been changed.
                    if (Convert.ToInt32(pdaPenlogElement["PdaPenlogKey"].InnerText) == pdaPenlog.PdaPenlogKey)
                    {
                        pdaPenlogsElement.RemoveChild(pdaPenlogElement);
                        pdaPenlogXmlDocument.Save(currentDirectoryPath + pdaPenlogXmlFileURL);
                        return true;
                    }
                }
                // No match means nothing is saved and the result is false.
                return false;

            }
            catch (Exception e)
            {
                ErrorLogger_BC.Instance.LogErrorToLogFile(e.Message + "\n" + e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Load all pdaSows in a Hashtable (key: pdaSow.SowId) and return it
        /// </summary>
        /// <returns>Hashtable of PdaSows</returns>
        public Hashtable LoadAllPdaSowsFromXmlFile()
        {
            Hashtable allPdaSowsHT = new Hashtable();

            if (pdaSowXmlDocument == null)
            {
                pdaSowXmlDocument = new XmlDocument();
                // Lazy load with no try block in this method, so load errors reach the caller.
                pdaSowXmlDocument.Load(currentDirectoryPath + pdaSowXmlFileURL);
            }

            XmlElement pdaSowsElement = pdaSowXmlDocument["PdaSows"];
            PdaSow pdaSow;
            // Each child of PdaSows is cast to XmlElement and read as one sow. Its child element
            // names must be PdaSow properties.
            foreach (XmlElement pdaSowElement in pdaSowsElement.ChildNodes)
            {
                pdaSow = new PdaSow();
                foreach (XmlElement childNode in pdaSowElement.ChildNodes)
                {
                    pdaSow.GetType().GetProperty(childNode.Name).SetValue(pdaSow, convertToPropertyType(childNode.InnerText, pdaSow.GetType().GetProperty(childNode.Name).PropertyType), null);
                }
                // Keyed by SowId. A duplicate SowId throws an ArgumentException.
                allPdaSowsHT.Add(pdaSow.SowId, pdaSow);
            }

            return allPdaSowsHT;
        }

        /// <summary>
        /// Insert the pdaSow in the memory (xmlDoc) and write it to the Xml-File
        /// </summary>
        /// <param name="pdaSow">pdaSow to insert</param>
        /// <returns>true if inserting is successful else false</returns>
        public bool InsertPdaSowInXmlFile(PdaSow pdaSow)
        {
            try
            {
                if (pdaSowXmlDocument == null)
                {
                    pdaSowXmlDocument = new XmlDocument();
                    pdaSowXmlDocument.Load(currentDirectoryPath + pdaSowXmlFileURL);
                }
                XmlElement pdaSowsElement = pdaSowXmlDocument["PdaSows"];

                XmlElement pdaSowElement = pdaSowXmlDocument.CreateElement("PdaSow");

                foreach (PropertyInfo property in pdaSow.GetType().GetProperties())
                {
                    XmlElement propertyElement = pdaSowXmlDocument.CreateElement(property.Name);
                    // bool properties are stored as "0" or "1", which convertToPropertyType turns
                    // back into false or true. Other values use ToString.
                    if (pdaSow.GetType().GetProperty(property.Name).PropertyType == typeof(bool))
                    {
                        propertyElement.InnerText = Convert.ToInt32(pdaSow.GetType().GetProperty(property.Name).GetValue(pdaSow, null)).ToString();
                    }
                    else
                    {
                        propertyElement.InnerText = pdaSow.GetType().GetProperty(property.Name).GetValue(pdaSow, null).ToString();
                    }
                    pdaSowElement.AppendChild(propertyElement);
                }
                pdaSowsElement.AppendChild(pdaSowElement);

                // Saved at once. If the save fails, the new element stays in memory and false is
                // returned.
                pdaSowXmlDocument.Save(currentDirectoryPath + pdaSowXmlFileURL);
                return true;
            }
            catch (Exception e)
            {
                ErrorLogger_BC.Instance.LogErrorToLogFile(e.Message + "\n" + e.StackTrace);
                return false;
            }
        }


        /// <summary>
        /// Update the pdaSow in the memory (xmlDoc) and write it to the Xml-File
        /// </summary>
        /// <param name="pdaSow">pdaSow to update</param>
        /// <returns>true if updating is successful else false</returns>
        public bool UpdatePdaSow(PdaSow pdaSow)
        {
            try
            {
                if (pdaSowXmlDocument == null)
                {
                    pdaSowXmlDocument = new XmlDocument();
                    pdaSowXmlDocument.Load(currentDirectoryPath + pdaSowXmlFileURL);
                }
                // SowId is compared as quoted text. SowId 15 gives "/PdaSows/PdaSow[./SowId
                // ='15']", which matches the text "15" but not "015".
                string xpath = "/PdaSows/PdaSow[./SowId ='" + pdaSow.SowId + "']";
                XmlNode pdaSowNode = pdaSowXmlDocument.SelectSingleNode(xpath);
                if (pdaSowNode != null)
                {
                    // Every property, SowId included, is written back. Each property must already
                    // exist as a child element of the sow.
                    foreach (PropertyInfo property in pdaSow.GetType().GetProperties())
                    {
                        if (property.PropertyType == typeof(bool))
                        {
                            pdaSowNode[property.Name].InnerText = Convert.ToInt32(pdaSow.GetType().GetProperty(property.Name).GetValue(pdaSow, null)).ToString();
                        }
                        else
                        {
                            pdaSowNode[property.Name].InnerText = pdaSow.GetType().GetProperty(property.Name).GetValue(pdaSow, null).ToString();
                        }
                    }

                    pdaSowXmlDocument.Save(currentDirectoryPath + pdaSowXmlFileURL);
                    return true;
                }
                // An unknown sow returns false without saving.
                return false;
            }
            catch (Exception e)
            {
                ErrorLogger_BC.Instance.LogErrorToLogFile(e.Message + "\n" + e.StackTrace);
                return false;
            }
        }

        public bool DeletePdaSow(PdaSow pdaSow)
        {
            try
            {
                if (pdaSowXmlDocument == null)
                {
                    pdaSowXmlDocument = new XmlDocument();
                    pdaSowXmlDocument.Load(currentDirectoryPath + pdaSowXmlFileURL);
                }

                string xpath = "/PdaSows/PdaSow[./SowId ='" + pdaSow.SowId + "']";
                XmlNode pdaSowNode = pdaSowXmlDocument.SelectSingleNode(xpath);
                if (pdaSowNode != null)
                {
                    // The file is saved only when a node was removed. The method still returns
                    // true when the sow was not found.
                    pdaSowXmlDocument["PdaSows"].RemoveChild(pdaSowNode);
                    pdaSowXmlDocument.Save(currentDirectoryPath + pdaSowXmlFileURL);
                }

                return true;
            }
            catch (Exception e)
            {
                ErrorLogger_BC.Instance.LogErrorToLogFile(e.Message + "\n" + e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Load all pdaSettings from the xmlDoc into a hashtable
        /// </summary>
        /// <returns>hashtable filled with pdaSettings (the PdaSettingsType of a PdaSetting is the key of the hashtable)</returns>
        public Hashtable LoadAllPdaSettingsFromXmlFile()
        {   
            Hashtable allPdaSettingsHT = new Hashtable();
            try
            {
                // Load errors, and any other exception outside the per-setting block, are logged.
                // The settings gathered so far are then returned.
                if (pdaSettingsXmlDocument == null)
                {
                    pdaSettingsXmlDocument = new XmlDocument();
                    pdaSettingsXmlDocument.Load(currentDirectoryPath + pdaSettingsXmlFileURL);
                }

                string xpath = "/PdaSettings/PdaSetting";

                XmlNodeList pdaSettingNodeList  = pdaSettingsXmlDocument.SelectNodes(xpath);
                PdaSetting pdaSetting = null;
                // The element names are read exactly as spelled: PdaSettingsType,
                // PdaSettingsValueType and PdaSettingsValve.
                foreach (XmlElement pdaSettingElement in pdaSettingNodeList)
                {
                    pdaSetting = new PdaSetting();
                    // A FormatException skips only this setting. A duplicate PdaSettingsType makes
                    // Add throw an ArgumentException, which goes to the outer catch and ends
                    // loading with the settings read so far.
                    try
                    {
                        pdaSetting.PdaSettingsType = (PdaSettingsType)Convert.ToInt32(pdaSettingElement["PdaSettingsType"].InnerText);
                        pdaSetting.PdaSettingValueType = (PdaSettingsValueType)Convert.ToInt32(pdaSettingElement["PdaSettingsValueType"].InnerText);
                        // The value type decides which field gets the text of the value element.
                        // For any other value type no field is set, but the setting is still
                        // added.
                        switch (pdaSetting.PdaSettingValueType)
                        {
                            case PdaSettingsValueType.EnumValue:
                                pdaSetting.EnumValue = Convert.ToInt32(pdaSettingElement["PdaSettingsValve"].InnerText);
                                break;
                            case PdaSettingsValueType.IntValue:
                                pdaSetting.IntValue = Convert.ToInt32(pdaSettingElement["PdaSettingsValve"].InnerText);
                                break;
                            case PdaSettingsValueType.StringValue:
                                pdaSetting.StringValue = pdaSettingElement["PdaSettingsValve"].InnerText;
                                break;
                            default:
                                break;
                        }
                        // Keyed by the PdaSettingsType enum value.
                        allPdaSettingsHT.Add(pdaSetting.PdaSettingsType, pdaSetting);
                    }
                    catch (FormatException fe)
                    {
                        ErrorLogger_BC.Instance.LogErrorToLogFile(fe.Message + "\n" + fe.StackTrace);
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger_BC.Instance.LogErrorToLogFile(e.Message + "\n" + e.StackTrace);
            }
            return allPdaSettingsHT;
        }//LoadAllPdaSettingsFromXmlFile


        /// <summary>
        /// Writes the value field chosen by the argument's PdaSettingValueType into the stored
        /// setting with the same PdaSettingsType, then saves. Returns false when no such setting
        /// exists or on any exception.
        /// </summary>
        public bool UpdatePdaSetting(PdaSetting pdaSetting)
        {
            try
            {
                if (pdaSettingsXmlDocument == null)
                {
                    pdaSettingsXmlDocument = new XmlDocument();
                    pdaSettingsXmlDocument.Load(currentDirectoryPath + pdaSettingsXmlFileURL);
                }

                // Compares with the type's integer value. A type whose value is 4 gives
                // "/PdaSettings/PdaSetting[./PdaSettingsType = 4]".
                string xpath = "/PdaSettings/PdaSetting[./PdaSettingsType = " + (int)pdaSetting.PdaSettingsType + "]";

                XmlNode pdaSettingNode = pdaSettingsXmlDocument.SelectSingleNode(xpath);
                if (pdaSettingNode != null)
                {
                    switch (pdaSetting.PdaSettingValueType)
                    {
                        case PdaSettingsValueType.IntValue:
                            pdaSettingNode["PdaSettingsValve"].InnerText = pdaSetting.IntValue.ToString();
                            break;
                        case PdaSettingsValueType.EnumValue:
                            pdaSettingNode["PdaSettingsValve"].InnerText = pdaSetting.EnumValue.ToString();
                            break;
                        case PdaSettingsValueType.StringValue:
                            pdaSettingNode["PdaSettingsValve"].InnerText = pdaSetting.StringValue;
                            break;
                        // For other value types nothing is changed, but the document is still
                        // saved and true is returned.
                        default:
                            break;
                    }
                    
                    pdaSettingsXmlDocument.Save(currentDirectoryPath + pdaSettingsXmlFileURL);
                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                ErrorLogger_BC.Instance.LogErrorToLogFile(e.Message + "\n" + e.StackTrace);
                return false;
            }
        }

        //convert string from xml (inner text) to the type of the corresponding property
        private object convertToPropertyType(string value, Type type)
        {
            if (type == typeof(int))
            {
                return Convert.ToInt32(value);
            }
            //NOTE: Boolean only have to be there for backward compatibility (xml file should have no use of string "True" or "False")
            else if (type == typeof(string))
            {
                return value;
            }
            else if (type == typeof(long))
            {
                return Convert.ToInt64(value);
            }
            else if (type == typeof(bool))
            {
                // The text is parsed as an integer first, so "1" gives true, "0" gives false and
                // "2" gives true, while "True" throws a FormatException.
                return Convert.ToBoolean(Convert.ToInt32(value));
            }
            else if (type == typeof(FEEDINGVALVE_STATUS))
            {
                // Any integer is accepted, including values FEEDINGVALVE_STATUS does not define.
                return (FEEDINGVALVE_STATUS)Convert.ToInt32(value);
            }
            else if (type == typeof(char))
            {
                // The text must be exactly one character.
                return Convert.ToChar(value);
            }
            else if (type == typeof(double))
            {
                return Convert.ToDouble(value);
            }
            // Types not listed above give null.
            return null;
        }


        /// <summary>
        /// Adds a snapshot under the queue's SyncRoot. The first call also starts the writer thread
        /// and registers it with PdaController_BW. Later calls only enqueue.
        /// </summary>
        private void addPenDataXmlDocToSavingQueue(XmlDocument penDataXmlDoc)
        {
            lock (penDataXmlDocQueue.SyncRoot)
            {
                penDataXmlDocQueue.Enqueue(penDataXmlDoc);

                if (savingPenDataXmlDocThreadRunning == false)
                {
                    savingPenDataXmlDocThreadRunning = true;
                    savePenDataXmlDoc = new Thread(new ThreadStart(savePenDataXmlDocInThread));
                    savePenDataXmlDoc.Start();
                    PdaController_BW.Instance.ThreadStarted(savePenDataXmlDoc);//register savePenDataXmlDoc-Thread so in can be aborted if pda-application closes
                }
            } //lock
        }

        /// <summary>
        /// Writer loop. When the queue is empty it sleeps one second. Otherwise it drains the whole
        /// queue under the lock and keeps only the last, newest snapshot. It then saves that
        /// snapshot outside the lock, so callers can keep enqueuing during the file write. For
        /// example, three snapshots queued during one sleep lead to a single save of the third.
        /// </summary>
        private void savePenDataXmlDocInThread()
        {
            while (true)
            {
                try
                {
                    // Count is read without the lock only as a quick check. The drain below checks
                    // it again while holding the lock.
                    if (penDataXmlDocQueue.Count > 0)
                    {
                        XmlDocument penDataXmlDoc = null;
                        lock (penDataXmlDocQueue.SyncRoot)
                        {
                            while (penDataXmlDocQueue.Count > 0)
                            {
                                penDataXmlDoc = (XmlDocument)penDataXmlDocQueue.Dequeue();
                            }
                        }
                        // The file name is computed at save time from the currently logged-on
                        // controller.
                        penDataXmlDoc.Save(getPenDataXmlDocName());
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // Only a thread abort ends the loop. Any other exception is swallowed, so a
                    // snapshot whose save failed is dropped and the loop goes on with later
                    // snapshots.
                    break;
                }
                catch (Exception)
                {
                }
            }
        }

        private string getPenDataXmlDocName()
        {
            // Per-controller pen data file. With base directory D and controller 7 it gives D +
            // "\Resources\PenData_7.xml". It needs PdaController_BW's LoggedOnProcessController to
            // be non-null.
            return currentDirectoryPath + pendataXmlFilePath + "_" + PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerId + ".xml";
        }

    } //XmlServiceAgent
} //namespace
