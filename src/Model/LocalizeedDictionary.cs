/*
 * Builds a table of user-interface strings for the current user's language and publishes it for
 * the rest of the application. LoadResources is the single entry point. It creates a fresh
 * dictionary, reads the numeric locale identifier of the thread's UI culture, remaps it, and hands
 * it to GetStrings. The switch in GetStrings calls exactly one Get…Strings method, and every one
 * of those adds the same eleven keys. All fill methods write into the shared resources field, so
 * it must exist before any of them runs. The finished dictionary is stored in the WPF
 * application's Properties bag under "LanguageDictionary", where other code looks strings up by
 * key.
 */
using System.Windows;
using System.Collections.Generic;
using EvviFen.Common;
using System.Windows.Markup;
using System.Threading;

namespace EvviFen.Model
{
    /// <summary>
    /// Exposes no way to read the strings from the object itself. Callers get them only through
    /// Application.Current.Properties after LoadResources has run.
    /// </summary>
    class LocalizeedDictionary
    {
        /// <summary>
        /// Null until LoadResources runs, and every fill method calls Add on it directly, so
        /// calling one earlier throws a NullReferenceException. Dictionary.Add throws
        /// ArgumentException on a repeated key, so only one fill method may run against each fresh
        /// dictionary.
        /// </summary>
        private Dictionary<string, string> resources = null;

        /// <summary>
        /// Needs a WPF Application object to exist, because it writes to
        /// Application.Current.Properties. It also needs to run on a thread whose CurrentUICulture
        /// is the one to display. Calling it again replaces both the field and the stored
        /// dictionary with a new one. Code that kept a reference to the previous dictionary goes on
        /// seeing the old strings.
        /// </summary>
        public void LoadResources()
        {
            // A new instance on every call is required, because the fill methods use Add. Reusing
            // the old dictionary would throw on the second call, since all eleven keys would
            // already be present.
            resources = new Dictionary<string, string>();
            // LCID is the culture's numeric Windows locale identifier, the integer the switch in
            // GetStrings compares against its case labels.
            int lcid = Thread.CurrentThread.CurrentUICulture.LCID;
            // Logs the raw identifier. The second WriteLog after the remap logs the value
            // GetStrings actually receives, so together the two log lines show whether a remap
            // happened.
            GlobalMethodHandler.WriteLog(lcid.ToString());
            // Only 5121 is remapped locally, to 1025, which GetStrings routes to GetArabicStrings.
            // Every other identifier goes through
            // GlobalMethodHandler.GetAdditionalSupportedLanguage, and its result is used as given.
            // Whatever it returns that matches no case label ends in the English table. For
            // example, 1033 and an unlisted value such as 9999 would both end in English, the
            // first through its own case and the second through default.
            if (lcid == 5121)
                lcid = 1025;
            else
                lcid = GlobalMethodHandler.GetAdditionalSupportedLanguage(lcid);
            // Logs the identifier after remapping. Comparing it with the line logged before shows
            // what the switch is about to receive.
            GlobalMethodHandler.WriteLog(lcid.ToString());
            // Always adds entries, whatever the identifier, because the default branch catches
            // every value without its own case. The dictionary therefore never reaches Properties
            // empty.
            GetStrings(lcid);
            // Stores a reference to the same dictionary object, so this must come after GetStrings
            // or readers could see a table still being filled. Readers must use exactly the key
            // "LanguageDictionary". The Properties bag is application-wide, so this overwrites any
            // dictionary stored by an earlier call.
            Application.Current.Properties["LanguageDictionary"] = resources;
        }
        /// <summary>
        /// Maps one identifier to one fill method. The break after each call keeps it to one table
        /// per dictionary, since a second table would collide on Add. Adding a language takes a new
        /// case here plus a method that adds all eleven keys with the same spellings as the others.
        /// </summary>
        private void GetStrings(int lang)
        {
             // Case labels run in ascending order. Identifiers in the gaps, such as 1039, 1047,
             // 1048 or 1050 to 1052, have no case and fall to default.
             switch (lang)
             {
                 // Also reached when the UI culture reports 5121, through the remap in
                 // LoadResources.
                 case 1025:   
                     GetArabicStrings(); 
                     break;
                  
                 // 1028 selects the traditional Chinese table; the simplified one is selected by
                 // 2052 further down.
                 case 1028:  
                     GetChineseTraditionalStrings(); 
                     break;
                  
                 case 1029:                
                     GetCzechStrings(); 
                     break;
                  
                 case 1030:               
                     GetDanishStrings();                                   
                     break;
                  
                 case 1031:               
                     GetGermanStrings();                                   
                     break;
                  
                 case 1032:                
                     GetGreekStrings();  
                     break;
                  
                 // GetEnglishStrings is reached both here and from default. Editing it therefore
                 // also changes the text shown for every identifier that has no case of its own.
                 case 1033:              
                     GetEnglishStrings();                                      
                     break;
                  
                 case 1034:              
                     GetSpanishStrings();   
                     break;
                  
                 case 1035:              
                     GetFinnishStrings();   
                     break;

                 case 1036:               
                     GetFrenchStrings();    
                     break;

                 case 1037:               
                     GetHebrewStrings();    
                     break;

                 case 1038:            
                     GetHungarianStrings(); 
                     break;

                 case 1040:              
                     GetItalianStrings();   
                     break;

                 case 1041:             
                     GetJapaneseStrings();                                     
                     break;

                 case 1042:               
                     GetKoreanStrings();    
                     break;

                 case 1043:                
                     GetDutchStrings();     
                     break;

                 case 1044:            
                     GetNorwegianStrings(); 
                     break;

                 case 1045:               
                     GetPolishStrings();    
                     break;

                 // 1046 selects the Brazilian Portuguese table; no other Portuguese identifier has
                 // a case, so others fall to English unless the helper in LoadResources remaps
                 // them.
                 case 1046: 
                     GetPortugueseBrazilianStrings();        
                     break;

                 case 1049:              
                     GetRussianStrings();   
                     break;

                 case 1053:              
                     GetSwedishStrings();   
                     break;

                 case 1054:                 
                     GetThaiStrings();      
                     break;

                 case 1055:              
                     GetTurkishStrings();   
                     break;

                 case 1057:           
                     GetIndonesianStrings();
                     break; 

                 // The only label outside the 1025 to 1057 run.
                 case 2052:                 
                     GetChineseSimplifiedStrings();      
                     break;

                 // Catches anything unmatched, including values the helper in LoadResources
                 // returns for cultures without a table. The result is English rather than an
                 // empty or partial dictionary.
                 default:                                            
                     GetEnglishStrings();   
                     break;                            
            }
        }

        //Add strings for each language in the below respective method

        private void GetArabicStrings()
        {
            //BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT",                   @"التالي");
            // The Arabic values are verbatim @ literals. They contain no backslashes or double
            // quotes, so they read the same as regular literals. An escape sequence typed inside
            // one, however, would be stored as literal characters.
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL",                 @"إلغاء");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY",                  @"إعادة المحاولة");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT",                   @"انهاء");

            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION",                         @"مثبت Diagnostic Utility" + "\u200F" + "\u200F" + "\u200F");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR",           @"IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT",           @"لتنزيل الأداة المساعدة وتثبيتها انقر على التالي.");
            resources.Add("HPDU_APPLN_NO__NETWORK",                     @"عذرًا، لا يتوفر لديك اتصال نشط بالإنترنت.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION",         @"رجاء توصيل الكمبيوتر الخاص بك بالإنترنت والنقر فوق إعادة المحاولة لبدء عملية تنزيل IXVEVO Print and Scan Doctor مرة أخرى من www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING",                     @"التنزيل");
            resources.Add("HPDU_DOWNLOAD_FAILED",                       @"فشل التنزيل !!!");
        }

        /// <summary>
        /// Selected by case 1028. Like every fill method, it adds the same eleven keys. Lookups
        /// elsewhere must use these exact spellings, including HPDU_APPLN_NO__NETWORK with its
        /// double underscore and HPDU_APPLN_DOWNLAODING. A differently spelled key finds nothing in
        /// the dictionary.
        /// </summary>
        private void GetChineseTraditionalStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT",                   "下一步");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL",                 "取消");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "重試");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT",                   "結束");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION",                         "診斷公用程式安裝程式");
            // The value for this key is the same Latin text in every table, so this entry does not
            // change with the culture.
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR",           "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT",           "要下載並安裝公用程式，請按一下下一步。");
            resources.Add("HPDU_APPLN_NO__NETWORK",                     "抱歉，您尚未連接到 Internet。");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION",         "請將電腦連接到 Internet，然後按一下「重試」以從 www.support.example 開始重新下載 IXVEVO Print and Scan Doctor。");
            resources.Add("HPDU_APPLN_DOWNLAODING",                     "正在下載");
            resources.Add("HPDU_DOWNLOAD_FAILED",                       "下載失敗！！！");
        }


        /// <summary>
        /// Selected by case 1029.
        /// </summary>
        private void GetCzechStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Další");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Storno");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Opakovat");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Odejít");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Instalační program diagnostického nástroje");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "Pokud chcete stáhnout a\u00A0instalovat nástroj, klikněte na možnost Další.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Nemáte aktivní připojení k internetu.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Připojte počítač k internetu a kliknutím na tlačítko Opakovat restartute stahování nástroje IXVEVO Print and Scan Doctor ze stránek www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "Stahování");
            resources.Add("HPDU_DOWNLOAD_FAILED", "Stahování se nezdařilo.");
        }


        /// <summary>
        /// Selected by case 1030. It uses verbatim @ literals like the Arabic, Hebrew, Japanese and
        /// Brazilian Portuguese tables. None of their values contain a backslash, so each value is
        /// stored exactly as typed.
        /// </summary>
        private void GetDanishStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", @"Næste");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", @"Annuller");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", @"Prøv igen");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", @"Afslut");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", @"Installationsprogram til diagnosticeringsværktøjet");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", @"IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", @"For at downloade og installere værktøjet skal du klikke på Næste.");
            resources.Add("HPDU_APPLN_NO__NETWORK", @"Undskyld, men du har ikke en aktiv internetforbindelse.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", @"Opret forbindelse til internettet, og klik på Forsøg igen for at prøve at hente IXVEVO Print and Scan Doctor på www.support.example igen.");
            resources.Add("HPDU_APPLN_DOWNLAODING", @"Downloader");
            resources.Add("HPDU_DOWNLOAD_FAILED", @"Download mislykkedes !!!");
        }


        /// <summary>
        /// Selected by case 1031. Its description uses typographic „ and “ quotes, which need no
        /// escaping, unlike the straight double quotes escaped in the Greek and Russian tables.
        /// </summary>
        private void GetGermanStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Weiter");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Abbrechen");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Wiederholen");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Beenden");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Diagnosedienstprogramm – Installationsprogramm");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "Zum Herunterladen und Installieren des Dienstprogramms auf Weiter klicken.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Leider ist bei Ihnen keine Internetverbindung aktiv.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Stellen Sie eine Verbindung zwischen Ihrem Computer und dem Internet her und klicken Sie auf „Wiederholen“, um den Download von IXVEVO Print and Scan Doctor von der Website unter www.support.example erneut zu starten.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "Download läuft");
            resources.Add("HPDU_DOWNLOAD_FAILED", "Fehler beim Herunterladen!!!");
        }


        /// <summary>
        /// Selected by case 1032. Column alignment in these calls is only whitespace between
        /// arguments and has no effect on the stored values.
        /// </summary>
        private void GetGreekStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT",                   "Επόμενο");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL",                 "Άκυρο");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Επανάληψη");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT",                   "Έξοδος");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION",                         "Πρόγραμμα εγκατάστασης βοηθητικού προγράμματος διαγνωστικού ελέγχου");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR",       "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT",           "Για λήψη και εγκατάσταση του βοηθητικού προγράμματος, πατήστε Επόμενο.");
            resources.Add("HPDU_APPLN_NO__NETWORK",                     "Δυστυχώς, δεν υπάρχει ενεργή σύνδεση στο Internet.");
            // The straight double quotes around the retry button name are escaped as \" inside a
            // regular literal. If this literal were turned into a verbatim @ string, they would
            // have to become doubled quotes instead.
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION",         "Συνδέστε τον υπολογιστή σας στο Internet και επιλέξτε \"Επανάληψη\" για να ξεκινήσει ξανά η λήψη του IXVEVO Print and Scan Doctor από την τοποθεσία www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING",                     "Γίνεται λήψη");
            resources.Add("HPDU_DOWNLOAD_FAILED",                       "Η λήψη απέτυχε !!!");
        }


        /// <summary>
        /// Used for case 1033 and for the default branch, so this table is what most cultures see.
        /// Its eleven keys set the pattern the other tables follow. A key missing here would be
        /// missing for every culture without its own case.
        /// </summary>
        private void GetEnglishStrings()
        {
            //BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT",                   "Next");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL",                 "Cancel");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY",                  "Retry");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT",                   "Exit");

            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION",                         "Diagnostic Utility Installer");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR",           "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT",           "To download and install the utility, click Next.");
            resources.Add("HPDU_APPLN_NO__NETWORK",                     "Sorry, you don't have any active internet connection.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION",         "Please connect your computer to the internet and click on Retry to restart the IXVEVO Print and Scan Doctor download from www.support.example.");            
            resources.Add("HPDU_APPLN_DOWNLAODING",                     "Downloading");
            resources.Add("HPDU_DOWNLOAD_FAILED",                       "Download Failed !!!");
        }


        /// <summary>
        /// Selected by case 1034.
        /// </summary>
        private void GetSpanishStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT",                   "Siguiente");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL",                 "Cancelar");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY",                  "Reintentar");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT",                   "Salir");
        

            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION",                         "Instalador de la utilidad de diagnóstico");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR",           "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT",           "Para descargar e instalar la utilidad, haga clic en Siguiente.");
            resources.Add("HPDU_APPLN_NO__NETWORK",                     "Lo sentimos, no tiene activa la conexión a Internet.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION",         "Conecte su equipo a Internat y haga clic en Reintentar para reiniciar la descarga de IXVEVO Print and Scan Doctor en www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING",                     "Descargando");
            // The leading ¡ is ordinary text in the value. Only the keys take part in lookups, so
            // punctuation in values needs no special handling.
            resources.Add("HPDU_DOWNLOAD_FAILED",                       "¡Error en la descarga!!!");
        }


        /// <summary>
        /// Selected by case 1035.
        /// </summary>
        private void GetFinnishStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT",                   "Seuraava");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL",                 "Peruuta");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY",                  "Yritä uudelleen");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Poistu");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION",                         "Diagnostiikka-apuohjelman asennusohjelma");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR",           "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT",           "Lataa ja asenna apuohjelma napsauttamalla Seuraava.");
            resources.Add("HPDU_APPLN_NO__NETWORK",                     "Internet-yhteyttä ei ole.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION",         "Muodosta tietokoneelta internet-yhteys. Käynnistä IXVEVO Print and Scan Doctor -lataus uudelleen osoitteesta www.support.example valitsemalla Yritä uudelleen.");
            resources.Add("HPDU_APPLN_DOWNLAODING",                     "Ladataan");
            resources.Add("HPDU_DOWNLOAD_FAILED",                       "Lataus epäonnistui!");
        }


        /// <summary>
        /// Selected by case 1036. The captions contain typographic apostrophes, which are single
        /// characters and need no escaping in a regular literal.
        /// </summary>
        private void GetFrenchStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Suivant");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Annuler");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Réessayer");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Quitter");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Programme d’installation de l’utilitaire de diagnostic");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "Pour télécharger et installer l’utilitaire, cliquez sur Suivant.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Erreur : aucune connexion Internet n'est active.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Veuillez  connecter votre ordinateur à Internet et cliquer sur Réessayer pour relancer le téléchargement de IXVEVO Print and Scan Doctor depuis le site www.support.example.");
            // The trailing … is a single ellipsis character, not three full stops, and is stored
            // as part of the value.
            resources.Add("HPDU_APPLN_DOWNLAODING", "Téléchargement en cours…");
            resources.Add("HPDU_DOWNLOAD_FAILED", "Le téléchargement a échoué!!!");
        }


        /// <summary>
        /// Selected by case 1037. This is another right-to-left table, but unlike the Arabic
        /// caption none of its values has right-to-left marks appended. The single quotes in the
        /// description need no escape in a verbatim literal.
        /// </summary>
        private void GetHebrewStrings()
        {
            //BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", @"הבא");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", @"ביטול");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", @"נסה שנית");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", @"יציאה");

            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", @"תוכנית התקנה עבור כלי השירות לאבחון");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", @"IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", @"כדי להוריד ולהתקין את כלי השירות, לחץ על הבא.");
            resources.Add("HPDU_APPLN_NO__NETWORK", @"מצטערים, אין ברשותך חיבור פעיל לאינטרנט.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", @"חבר את המחשב לאינטרנט ולחץ על 'נסה שוב' כדי להפעיל מחדש IXVEVO Print and Scan Doctor שירד מאתר www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING", @"מוריד");
            resources.Add("HPDU_DOWNLOAD_FAILED", @"ההורדה נכשלה!!!");
        }


        /// <summary>
        /// Selected by case 1038.
        /// </summary>
        private void GetHungarianStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Tovább");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Visszavonás");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Újra");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Kilépés");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "A diagnosztikai segédprogram telepítője");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "A segédprogram letöltéséhez és telepítéséhez kattintson a Tovább gombra.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Sajnos nem rendelkezik aktív internetkapcsolattal.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Csatlakoztassa a számítógépet az internethez, és kattintson az Újra gombra, hogy letöltse a IXVEVO Print and Scan Doctor segédprogramot a www.support.example webhelyről.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "Letöltés");
            resources.Add("HPDU_DOWNLOAD_FAILED", "A letöltés sikertelen !!!");
        }


        /// <summary>
        /// Selected by case 1040. The apostrophe in the instruction text is a plain single quote,
        /// which needs no escape in a regular literal.
        /// </summary>
        private void GetItalianStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Avanti");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Annulla");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Riprova");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Esci");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Programma di installazione utilità di diagnostica");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "Per scaricare e installare l'utilità, fare clic su Avanti.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Nessuna connessione Internet attiva.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Connettere il computer a Internet e fare clic su Riprova per riavvare il download di IXVEVO Print and Scan Doctor da www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "Download in corso");
            resources.Add("HPDU_DOWNLOAD_FAILED", "Download non riuscito!!!");
        }


        /// <summary>
        /// Selected by case 1041. Button names inside the sentences are wrapped in [ ] brackets as
        /// plain text. Renaming a button value does not update those sentences, so the two must be
        /// edited together.
        /// </summary>
        private void GetJapaneseStrings()
        {
            //BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", @"次へ");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", @"キャンセル");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", @"再試行");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", @"終了");

            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", @"診断ユーティリティ インストーラ");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", @"IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", @"ユーティリティをダウンロードしてインストールするには、[次へ] をクリックします。");
            resources.Add("HPDU_APPLN_NO__NETWORK", @"アクティブなインターネット接続がありません。");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", @"コンピュータをインターネットに接続してから [再試行] をクリックすると、IXVEVO Print and Scan Doctor の www.support.example からのダウンロードが再開されます。");
            resources.Add("HPDU_APPLN_DOWNLAODING", @"ダウンロード中");
            resources.Add("HPDU_DOWNLOAD_FAILED", @"ダウンロードに失敗しました!!!");
        }


        /// <summary>
        /// Selected by case 1042. Like the Japanese table, the retry button name appears inside the
        /// description in [ ] brackets. It has to be changed there too if the button value changes.
        /// </summary>
        private void GetKoreanStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "다음");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "취소");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "다시 시도");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "종료");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "진단 유틸리티 설치 소프트웨어");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "유틸리티를 다운로드하고 설치하려면 다음을 클릭하십시오.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "인터넷에 연결되어 있지 않습니다.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "컴퓨터를 인터넷에 연결하고 [다시 시도]를 클릭하여 www.support.example에서 IXVEVO Print and Scan Doctor 다운로드를 다시 시작하십시오.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "다운로드 중");
            resources.Add("HPDU_DOWNLOAD_FAILED", "다운로드에 실패했습니다.");
        }

        /// <summary>
        /// Selected by case 1043.
        /// </summary>
        private void GetDutchStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Volgende");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Annuleren");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Opnieuw proberen");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Afsluiten");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Installer voor diagnoseprogramma");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "Klik op Volgende om het programma te downloaden en installeren.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Sorry, u hebt geen actieve internetverbinding.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Verbind uw computer met internet en klik op Opnieuw om de download van IXVEVO Print and Scan Doctor van www.support.example opnieuw te starten.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "Bezig met downloaden");
            resources.Add("HPDU_DOWNLOAD_FAILED", "Downloaden mislukt!!!");
        }

        /// <summary>
        /// Selected by case 1044.
        /// </summary>
        private void GetNorwegianStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Neste");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Avbryt");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Prøv igjen");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Avslutt");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Installasjonsprogram for Skannediagnostikkverktøy");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "Klikk på Neste for å laste ned og installere verktøyet.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Beklager, du har ingen aktiv Internett-forbindelse.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Koble datamaskinen til Internett, og klikk på Prøv igjen for å starte nedlastingen av IXVEVO Print and Scan Doctor på nytt fra www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "Laster ned");
            resources.Add("HPDU_DOWNLOAD_FAILED", "Nedlasting mislyktes!!!");
        }


        /// <summary>
        /// Selected by case 1045.
        /// </summary>
        private void GetPolishStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Dalej");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Anuluj");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Ponów");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Wyjdź");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Instalator narzędzia diagnostycznego");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "Aby pobrać i zainstalować to narzędzie, kliknij przycisk Dalej.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Przepraszamy, nie masz aktywnego połączenia z Internetem.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Połącz komputer z Internetem i kliknij przycisk Ponów, aby ponownie uruchomić pobieranie programu IXVEVO Print and Scan Doctor z witryny www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "Pobieranie");
            resources.Add("HPDU_DOWNLOAD_FAILED", "Błąd pobierania!!!");
        }


        /// <summary>
        /// Selected by case 1046, and written with verbatim @ literals that contain no backslashes
        /// or double quotes.
        /// </summary>
        private void GetPortugueseBrazilianStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", @"Avançar");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", @"Cancelar");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", @"Tentar novamente");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", @"Sair");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", @"Instalador do utilitário de diagnóstico");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", @"IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", @"Para baixar e instalar o utilitário, clique em Avançar.");
            resources.Add("HPDU_APPLN_NO__NETWORK", @"Você não tem uma conexão de Internet ativa.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", @"Conecte seu computador à internet e clique em Tentar novamente para reiniciar o download do IXVEVO Print and Scan Doctor do site www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING", @"Baixando");
            resources.Add("HPDU_DOWNLOAD_FAILED", @"Falha no download !!!");
        }


        /// <summary>
        /// Selected by case 1049.
        /// </summary>
        private void GetRussianStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Далее");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Отмена");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Повторить");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Выход");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Пакет установки программы для диагностики");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "Чтобы загрузить и установить программу, нажмите Далее.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Извините, активное подключение к Интернету отсутствует.");
            // Uses escaped \" around the retry button name, the same way the Greek description
            // does. The sentence names the button by text only, so it has to be edited along with
            // the retry value.
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Проверьте подключение к Интернету и нажмите \"Повторить\", чтобы перезапустить процесс загрузки программы IXVEVO Print and Scan Doctor с веб-сайта www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "Идет загрузка");
            resources.Add("HPDU_DOWNLOAD_FAILED", "Сбой при загрузке!!!");
        }


        /// <summary>
        /// Selected by case 1053.
        /// </summary>
        private void GetSwedishStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Nästa");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Avbryt");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Försök igen");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Avsluta");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Installationsprogram för diagnosverktyg");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "För att hämta och installera verktyget klickar du på Nästa.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Du har tyvärr ingen aktiv internetanslutning.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Anslut datorn till internet och klicka på Försök igen för att starta om nedladdningen av IXVEVO Print and Scan Doctor från www.support.example");
            resources.Add("HPDU_APPLN_DOWNLAODING", "Hämtar");
            resources.Add("HPDU_DOWNLOAD_FAILED", "Hämtningen misslyckades!!!");
        }


        /// <summary>
        /// Selected by case 1054. None of its sentence values ends with a full stop. Values are
        /// stored exactly as written, with nothing appended by the code.
        /// </summary>
        private void GetThaiStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "ถัดไป");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "ยกเลิก");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "ลองใหม่");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "ออก");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "ตัวติดตั้งยูทิลิตีการวินิจฉัย");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "หากต้องการดาวน์โหลดและติดตั้งยูทิลิตี ให้คลิก ถัดไป");
            resources.Add("HPDU_APPLN_NO__NETWORK", "ขออภัย คุณไม่มีการเชื่อมต่ออินเทอร์เน็ตที่ใช้งานอยู่");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "โปรดเชื่อมต่อคอมพิวเตอร์ของคุณกับอินเทอร์เน็ต และคลิก ลองอีกครั้ง เพื่อเริ่มต้นการดาวน์โหลด IXVEVO Print and Scan Doctor จาก www.support.example อีกครั้ง");
            resources.Add("HPDU_APPLN_DOWNLAODING", "กำลังดาวน์โหลด");
            resources.Add("HPDU_DOWNLOAD_FAILED", "การดาวน์โหลดล้มเหลว !!!");
        }


        /// <summary>
        /// Selected by case 1055.
        /// </summary>
        private void GetTurkishStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "İleri");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "İptal");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Yeniden Dene");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Çıkış");

            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Tarama Tanılama Yardımcı Programı Yükleyici");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            // The dotted capital İ is stored as typed. Nothing in this class changes the case of
            // any value, so culture-specific casing rules never touch it.
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "Yardımcı programı indirip yüklemek için İleri seçeneğine tıklayın.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Maalesef etkin bir Internet bağlantınız yok.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Lütfen bilgisayarınızı Internet'e bağlayın ve IXVEVO Print and Scan Doctor uygulamasının www.support.example adresinden indirilmesini yeniden başlatmak için Yeniden Dene'yi tıklatın.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "İndiriliyor");
            resources.Add("HPDU_DOWNLOAD_FAILED", "İndirme Başarısız !!!");
        }


        /// <summary>
        /// Selected by case 1057, the highest label in the contiguous run before 2052.
        /// </summary>
        private void GetIndonesianStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "Selanjutnya");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "Batal");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "Coba lagi");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "Keluar");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "Penginstal Utilitas Diagnostik");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "Untuk mengunduh dan menginstal utilitas, klik Selanjutnya.");
            resources.Add("HPDU_APPLN_NO__NETWORK", "Maaf, Anda tidak memiliki koneksi Internet aktif.");
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "Sambungkan komputer ke internet dan klik Coba Lagi untuk memulai ulang pengunduhan IXVEVO Print and Scan Doctor dari www.support.example.");
            resources.Add("HPDU_APPLN_DOWNLAODING", "Mengunduh");
            resources.Add("HPDU_DOWNLOAD_FAILED", "Unduhan Gagal !!!");
        }


        /// <summary>
        /// Selected by case 2052. It shares the next and cancel button texts with the traditional
        /// table but has its own retry, exit and sentence values. Those two tables cannot be merged
        /// into one method without changing what one of the two identifiers shows.
        /// </summary>
        private void GetChineseSimplifiedStrings()
        {
            // BUTTONS
            resources.Add("HPDU_DOWNLOAD_CLICK_NEXT", "下一步");
            resources.Add("HPDU_DOWNLOAD_CLICK_CANCEL", "取消");
            resources.Add("HPDU_DOWNLOAD_CLICK_RETRY", "重试");
            resources.Add("HPDU_DOWNLOAD_CLICK_EXIT", "退出");


            //STRINGS
            resources.Add("HPDU_APPLN_CAPTION", "诊断工具安装程序");
            resources.Add("HPDU_APPLN_PRINT_AND_SCAN_DOCTOR", "IXVEVO Print and Scan Doctor");
            resources.Add("HPDU_APPLN_TO_INSTALL_CLICK_NEXT", "要下载并安装该程序，请单击下一步");
            resources.Add("HPDU_APPLN_NO__NETWORK", "抱歉，您尚未连接到 Internet。");
            // Uses typographic “ and ” quotes around the retry button name. Unlike straight double
            // quotes, these need no escaping in a regular literal.
            resources.Add("HPDU_APPLN_NO__NETWORK_DESCRIPTION", "请将计算机连接到 Internet，然后单击“重试”以从 www.support.example 开始重新下载 IXVEVO Print and Scan Doctor。");
            resources.Add("HPDU_APPLN_DOWNLAODING", "正在下载");
            resources.Add("HPDU_DOWNLOAD_FAILED", "下载失败!!!");
        }
    }
}
