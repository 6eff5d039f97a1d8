/*
 * Switches the user-interface language at run time. SpracheSetzen sets the UI culture and
 * reapplies the designer resources recursively: to the form, to the expert tabs even while they
 * are detached, and to every menu level. It then rewrites the checked list items and the chart
 * series names from the same resources. TexteSetzen next replaces the strings that code assigns at
 * run time, such as messages, dialog filters and tooltips, choosing German, English or French from
 * the culture name. Captions that depend on state, like the connect button, are recomputed last,
 * because applying resources puts back their designer text.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace LorreRa
{
    // Sprachen: Ressourcen der gewaehlten Kultur anwenden und die Laufzeittexte setzen
    public partial class Form1
    {
        /// <summary>
        /// Gets its language text in TexteSetzen; until that runs it holds an empty string.
        /// </summary>
        private string TextConfigurationFileInvalid = "";

        /// <summary>
        /// Each menu item passes a culture name; TexteSetzen later picks the runtime text set from
        /// its first two letters.
        /// </summary>
        private void germanToolStripMenuItem_Click(object sender, EventArgs e) { SpracheSetzen(DeutschDeutsch); }
        private void englishToolStripMenuItem_Click(object sender, EventArgs e) { SpracheSetzen(EnglischEnglisch); }
        private void frenchToolStripMenuItem_Click(object sender, EventArgs e) { SpracheSetzen(FranzoesischFranzoesisch); }

        private void SpracheSetzen(string sKultur)
        {
            // The CultureInfo constructor throws for an unknown culture name, so each name passed
            // in must be a valid culture identifier.
            CultureInfo culture = new CultureInfo(sKultur);
            // Only the UI culture changes, so number and date formatting, which follow
            // CurrentCulture, stay as they were.
            Thread.CurrentThread.CurrentUICulture = culture;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            // "$this" is the designer resource key for the form's own properties, such as its
            // title.
            resources.ApplyResources(this, "$this", culture);
            RessourcenAnwenden(resources, this, culture);
            // ausgeblendete Reiter haengen nicht am TabControl
            foreach (TabPage tabPage in new[] { tabPageValues, tabPageTouchvalues })
            {
                // Visible expert tabs are reached through the TabControl by RessourcenAnwenden, so
                // only the detached ones need this extra pass, both for the page itself and for
                // its children.
                if (tabPage.Parent == null)
                {
                    resources.ApplyResources(tabPage, tabPage.Name, culture);
                    RessourcenAnwenden(resources, tabPage, culture);
                }
            }
            // Menu items are not in the Controls collection, so the menu is walked separately
            // through its drop-down items.
            foreach (ToolStripItem item in menuStrip1.Items)
            {
                MenueAnwenden(resources, item, culture);
            }
            // The list items pair by index with seriesArray, so the list and the chart series must
            // keep the same order and count.
            for (int i = 0; i < checkedListBoxTouchValues.Items.Count; i++)
            {
                Boolean fChecked = checkedListBoxTouchValues.GetItemChecked(i);
                // The resource keys follow the designer pattern: item 0 uses the bare key and item
                // 1 the key ending in 1. The check state is read before and written back after the
                // item is replaced, so it survives the new text.
                checkedListBoxTouchValues.Items[i] = resources.GetString("checkedListBoxTouchValues.Items" + (i == 0 ? "" : i.ToString()), culture);
                checkedListBoxTouchValues.SetItemChecked(i, fChecked);
                // The series takes the translated item text as its name, which keeps list and
                // chart labels in the same language.
                seriesArray[i].Name = checkedListBoxTouchValues.Items[i].ToString();
            }
            // die Meldung im Ereignisfeld in der neuen Sprache wiederholen, wenn sie ein Laufzeittext ist
            System.Reflection.FieldInfo fieldEventText = Array.Find(typeof(Form1).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                f => f.FieldType == typeof(string) && f.Name.StartsWith("Text") && (string)f.GetValue(this) == richTextBoxEventText.Text);
            // The lookup above must run before this call. It finds the private string field
            // starting with Text whose value equals the event box, for example the saved-file
            // message. TexteSetzen then overwrites that field in the new language so it can be
            // shown again. If several fields hold the same text the first one found is used; text
            // matching no field stays as it is.
            TexteSetzen(sKultur);
            if (fieldEventText != null)
            {
                EventText((string)fieldEventText.GetValue(this));
            }
            // zustandsabhaengige Texte
            buttonConnectCom0.Text = serialPortCom0.IsOpen ? TextButtonConnectCom0Close : TextButtonConnectCom0Connect;
            buttonTouchValuePause.Text = fTouchwertePause ? TextButtonTouchValueResume : TextButtonTouchValuePause;
            // Recomputes the enabled panels and the fixed-mode LED caption, which depends on the
            // invert choice and needs the new language texts.
            ShowPanelsAktualisieren();
            // The chart is redrawn after its series names changed.
            chart1.Invalidate();
        }

        /// <summary>
        /// Walks all nested controls depth-first, looking up each control's resources by its Name.
        /// Detached tab pages are not reached this way, which is why SpracheSetzen handles them on
        /// its own.
        /// </summary>
        private static void RessourcenAnwenden(ComponentResourceManager resources, Control parent, CultureInfo culture)
        {
            foreach (Control control in parent.Controls)
            {
                resources.ApplyResources(control, control.Name, culture);
                RessourcenAnwenden(resources, control, culture);
            }
        }

        /// <summary>
        /// Recurses through the drop-down items so submenus at any depth are translated. Items that
        /// are not menu items get only their own resources.
        /// </summary>
        private static void MenueAnwenden(ComponentResourceManager resources, ToolStripItem item, CultureInfo culture)
        {
            resources.ApplyResources(item, item.Name, culture);
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem != null)
            {
                foreach (ToolStripItem subItem in menuItem.DropDownItems)
                {
                    MenueAnwenden(resources, subItem, culture);
                }
            }
        }

        // Laufzeittexte der Sprache (Deutsch, wenn die Kultur weder Englisch noch Franzoesisch ist)
        private void TexteSetzen(string sKultur)
        {
            // Only the leading letters matter, so en-US and en-GB both select English, and any
            // name not starting with en or fr selects German.
            int iSprache = sKultur.StartsWith("en") ? 1 : sKultur.StartsWith("fr") ? 2 : 0;
            // t returns one of its three arguments by iSprache, so every text below is listed in
            // the order German, English, French.
            Func<string, string, string, string> t = (sDe, sEn, sFr) => iSprache == 1 ? sEn : iSprache == 2 ? sFr : sDe;
            // The menu ticks follow the same choice, so exactly one language item ends up checked.
            germanToolStripMenuItem.Checked = iSprache == 0;
            englishToolStripMenuItem.Checked = iSprache == 1;
            frenchToolStripMenuItem.Checked = iSprache == 2;

            TextConnectCablePc = t("Bitte den GalvaBex mit dem Kabel am PC anschließen und verbinden.", "Please connect the GalvaBex to the PC with the cable and connect.", "Veuillez relier le GalvaBex au PC avec le câble et le connecter.");
            TextRefreshComport = t("Keine Schnittstelle gefunden. Kabel einstecken und \"Aktualisieren\" klicken.", "No serial port found. Plug in the cable and click \"Refresh\".", "Aucun port série trouvé. Brancher le câble et cliquer sur « Actualiser ».");
            TextChooseAndConnectComport = t("Bitte die Schnittstelle wählen und \"Verbinden\" klicken.", "Please choose the serial port and click \"Connect\".", "Veuillez choisir le port série et cliquer sur « Connecter ».");
            TextButtonConnectCom0Connect = t("Verbinden", "Connect", "Connecter");
            TextButtonConnectCom0Close = t("Schließen", "Close", "Fermer");
            // The generic connect caption is kept equal to the port button's connect caption.
            TextButtonConnect = TextButtonConnectCom0Connect;
            errorMessageComPortOccupied = t("Die Schnittstelle ist belegt.", "The serial port is in use.", "Le port série est occupé.");
            errorBoxTextComPortError = t("Fehler der Schnittstelle", "Serial port error", "Erreur du port série");
            TextComPortConnectedFirstPart = t("Schnittstelle ", "Serial port ", "Port série ");
            TextComPortConnectedSecondPart = t(" ist verbunden.", " is connected.", " connecté.");
            // The opened and closed port messages share the same first part.
            TextComPortClosedFirstPart = TextComPortConnectedFirstPart;
            TextComPortClosedSecondPart = t(" ist geschlossen.", " is closed.", " fermé.");
            TextConnectGalvabex = t("Verbindung zum GalvaBex wird aufgebaut ...", "Connecting to the GalvaBex ...", "Connexion au GalvaBex ...");
            TextGalvabexConnected = t("GalvaBex ist im Konfigurationsmodus.", "The GalvaBex is in configuration mode.", "Le GalvaBex est en mode configuration.");
            TextGalvabexGetsReadoutWait = t("GalvaBex wird ausgelesen, bitte warten ...", "Reading the GalvaBex, please wait ...", "Lecture du GalvaBex, veuillez patienter ...");
            TextGalvabexReadout = t("GalvaBex wurde ausgelesen.", "The GalvaBex has been read.", "Le GalvaBex a été lu.");
            TextGalvabexGetsWritten = t("GalvaBex wird beschrieben ...", "Writing the GalvaBex ...", "Écriture du GalvaBex ...");
            TextConfigurationTransferredAndSaved = t("Die Konfiguration wurde übertragen und gespeichert.", "The configuration has been transferred and saved.", "La configuration a été transférée et enregistrée.");
            TextConfigurationGalvabexSaved = t("GalvaBex gespeichert", "GalvaBex saved", "GalvaBex enregistré");
            TextConnectionGalvabexClosed = t("Der GalvaBex hat den Konfigurationsmodus verlassen.", "The GalvaBex has left configuration mode.", "Le GalvaBex a quitté le mode configuration.");
            TextButtonTouchValuePause = t("Pause", "Pause", "Pause");
            TextButtonTouchValueResume = t("Weiter", "Resume", "Reprendre");
            // Filters use the FileDialog format of alternating description and pattern separated
            // by '|'. The file handlers assign them again on every dialog open.
            TextSaveFileDialogEepromFileFilter = t("EEPROM-Datei (*.bin)|*.bin|Alle Dateien (*.*)|*.*", "EEPROM file (*.bin)|*.bin|All files (*.*)|*.*", "Fichier EEPROM (*.bin)|*.bin|Tous les fichiers (*.*)|*.*");
            TextFileDialogConfigFileFilter = t("Konfiguration (*.gbx)|*.gbx|Alle Dateien (*.*)|*.*", "Configuration (*.gbx)|*.gbx|All files (*.*)|*.*", "Configuration (*.gbx)|*.gbx|Tous les fichiers (*.*)|*.*");
            TextConfigurationOpened = t("Die Konfiguration wurde geöffnet.", "The configuration has been opened.", "La configuration a été ouverte.");
            TextConfigurationFileSaved = t("Die Konfigurationsdatei wurde gespeichert.", "The configuration file has been saved.", "Le fichier de configuration a été enregistré.");
            TextConfigurationFileInvalid = t("Die Datei ist keine Konfigurationsdatei; nichts wurde geändert.", "The file is not a configuration file; nothing was changed.", "Ce fichier n'est pas un fichier de configuration ; rien n'a été modifié.");
            TextRadioButtonLedInputSetupShowOn = t("Immer ein", "Always on", "Toujours allumée");
            TextRadioButtonLedInputSetupShowOff = t("Immer aus", "Always off", "Toujours éteinte");
            // Shown by the startup-time handler when the user enters a value below the default.
            ErrorMessageStartupTimeTooLow = t("Die Anlaufzeit liegt unter dem Standardwert; der GalvaBex kalibriert sich dann eventuell nicht richtig.", "The startup time is below the standard value; the GalvaBex may then not calibrate properly.", "Le temps de démarrage est inférieur à la valeur standard ; le GalvaBex risque de mal se calibrer.");
            errorBoxTextWarning = t("Warnung", "Warning", "Avertissement");
            TextDefaultSet = t("Die Standardwerte wurden gesetzt.", "The standard values have been set.", "Les valeurs standard ont été appliquées.");
            TextInfoTextText = t("GalvaBex Konfigurator\nKonfiguriert den GalvaBex-Berührungsschalter über die serielle Schnittstelle.", "GalvaBex Configurator\nConfigures the GalvaBex touch switch over the serial port.", "Configurateur GalvaBex\nConfigure l'interrupteur tactile GalvaBex par le port série.");
            TextInfoTextTitle = t("Info", "About", "À propos");

            // Tooltips, deren Haupttext erst zur Laufzeit feststeht
            sToolTipTouchThreshold = t("Je kleiner die Schwelle, desto empfindlicher der Schalter.", "The lower the threshold, the more sensitive the switch.", "Plus le seuil est bas, plus l'interrupteur est sensible.");
            sToolTipStartupTime = t("Zeit nach dem Einschalten, in der der GalvaBex sich kalibriert.", "Time after power-on in which the GalvaBex calibrates.", "Temps après la mise sous tension pendant lequel le GalvaBex se calibre.");
            sToolTipMaxOnDurationSet = t("Längste Einschaltdauer (Wert x 0,2 s).", "Longest on duration (value x 0.2 s).", "Durée maximale allumée (valeur x 0,2 s).");
            sToolTipSwitchAutomaticOffTimeSet = t("Sekunden bis zum automatischen Ausschalten; Bit 15: ausschalten statt nachtriggern.", "Seconds until automatic off; bit 15: turn off instead of retrigger.", "Secondes avant l'arrêt automatique ; bit 15 : éteindre au lieu de redémarrer.");
            sToolTipLedColor = t("Helligkeit der LED in der Simulation.", "LED brightness in the simulation.", "Luminosité de la LED dans la simulation.");
            sToolTipUserDataShow = t("Freie Benutzerdaten (0 bis 65535).", "Free user data (0 to 65535).", "Données utilisateur libres (0 à 65535).");
            sToolTipComPortRefresh = t("Schnittstellen neu suchen.", "Search the serial ports again.", "Rechercher à nouveau les ports série.");
            sToolTipConfigRead = t("Alle Werte aus dem GalvaBex lesen.", "Read all values from the GalvaBex.", "Lire toutes les valeurs du GalvaBex.");
            sToolTipConfigWrite = t("Alle Werte in den GalvaBex schreiben und speichern.", "Write all values to the GalvaBex and save them.", "Écrire et enregistrer toutes les valeurs dans le GalvaBex.");
            sToolTipLedPwmOffOnShowOff = t("Helligkeit der ausgeschalteten LED in Prozent.", "Brightness of the LED when off, in percent.", "Luminosité de la LED éteinte, en pour cent.");
            sToolTipLedLagShow = t("Nachlauf der LED nach dem Schalten.", "LED lag after switching.", "Retard de la LED après la commutation.");
            // Tooltips are registered again after the strings change, because SetToolTip keeps the
            // string it was given, not a link to the field.
            toolTipForAll.SetToolTip(numericUpDownTouchThresholdShow, sToolTipTouchThreshold);
            toolTipForAll.SetToolTip(numericUpDownStartupTimeShow, sToolTipStartupTime);
            toolTipForAll.SetToolTip(numericUpDownMaxOnDurationSet, sToolTipMaxOnDurationSet);
            toolTipForAll.SetToolTip(numericUpDownSwitchAutomaticOffTimeSet, sToolTipSwitchAutomaticOffTimeSet);
            toolTipForAll.SetToolTip(textBoxLedOutput, sToolTipLedColor);
            toolTipForAll.SetToolTip(numericUpDownUserDataShow, sToolTipUserDataShow);
            toolTipForAll.SetToolTip(buttonComPortRefresh, sToolTipComPortRefresh);
            toolTipForAll.SetToolTip(numericUpDownLedPwmOffOnShowOff, sToolTipLedPwmOffOnShowOff);
            toolTipForAll.SetToolTip(numericUpDownLedLagShow, sToolTipLedLagShow);
            // Menu items carry their tooltip in ToolTipText instead of the shared ToolTip
            // component.
            auslesenToolStripMenuItem.ToolTipText = sToolTipConfigRead;
            beschreibenUndSpeichernToolStripMenuItem.ToolTipText = sToolTipConfigWrite;
            // The status label is rebuilt here because applying resources restored its designer
            // text.
            toolStripStatusTextVersion.Text = "Version " + revision.sVersion;
        }
    }
}
