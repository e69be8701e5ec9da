/*
 * Builds the BEA detail frame at run time from static tables. Each component field is created and
 * named through reflection. The tab pages, the block panels and the grids of the repeating blocks
 * are then laid out from sTabs, sLayout and sColumns. Layout registers each bound input under a
 * "BLOCK.Stem" key, each header block flag, and each grid. FillBlocks uses these three maps to
 * write a BeaAccount's values into the controls, and RetrieveBlocks uses them to read the values
 * back. Until SetState gives the frame a state, edits and the row actions reach no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BaseWrapper;
using PReportsWrapper;
using VarCom10;

namespace VBea
{
	/// <summary>
	/// The detail page of the BEA document: the data blocks of a certificate (or of the
	/// defaults kept for an employee) on seven tabs. Each block has its panel; the panels of
	/// the blocks that the certificate's kind does not have are hidden. An input of a block
	/// panel shows the value "BLOCK.Field" (its name without the type suffix); a repeating
	/// block is a grid whose rows are added and removed through its actions and context menu.
	/// The layout below names each panel's tab (or panel), its block and its rows of controls:
	/// an item is a field name, or a stem standing for StemVLabel and the StemV... inputs.
	/// </summary>
	public partial class TVBeaDetailFrame
	{
		/// <summary>
		/// Each entry holds the panel field, the parent tab page field, the block and the rows. A
		/// panel with an empty block is for display only and its inputs are never bound. Rows are
		/// split on ';' and items on ' '. For example, "Strasse Hausnummer" becomes StrasseVLabel
		/// and its input, then HausnummerVLabel and its input, on one line. An item with no
		/// V-suffixed field, such as PersonnelNumberVNumberField or DbseVGrid, must itself be a
		/// field name. Within one tab, panels stack in the order of this list.
		/// </summary>
		private static readonly string[][] sLayout =
		{
			new[] { "BeaAccountFehlerVPanel", "AllgemeinTabPage", "", "PersonnelNumberVNumberField DescriptionVEdit;AdviceState CurrentFileNumber;ErrorMessage" },
			new[] { "DsabVPanel", "AllgemeinTabPage", "DSAB", "KennungDsab DsabVerfahren DsabVersionnr;DsabVLabel;DsabDbna DsabDban ddDsabDbagVLabel DsabDbagVEdit DsabDbab;DsabDbsa DsabDbha DsabDbke;DsabDbfz DsabDben DsabDbaz;DsabDbsb DsabDbse" },
			new[] { "DseuVPanel", "AllgemeinTabPage", "DSEU", "KennungDseu DseuVerfahren DseuVersionnr;DseuDbna DseuDban DseuDbag DseuDbab;DseuDbsa DseuDbku;DseuDbfz DseuDbee DseuDbez;DseuDbsb DseuDbse" },
			new[] { "DsneVPanel", "AllgemeinTabPage", "DSNE", "KennungDsne DsneVerfahren DsneVersionnr;DsneDbna DsneDban DsneDbag DsneDbab;DsneDbsa DsneDbhn DsneDbnb DsneDbne" },
			new[] { "BasicRecordVPanel", "AllgemeinTabPage", "DS", "Datumerstellung VersionsnummerVEdit;Absendernummer Empfaengernummer;Datensatzid Datensatzidursprung;Vorgangsid Mitgliedsnummerabv;Bbnrab Bbnras;Bbnrvu Azvu AktenzeichenverursVEdit;Vsnr Avbeg;Ed Fekz Fean;FelermeldungVLabel FehlermeldungVMemo" },
			new[] { "DbnaVPanel", "AllgemeinTabPage", "DBNA", "KennungDbna;Familienname Vorname;Vorsatzwort Namenszusatz Titel" },
			new[] { "DbanVPanel", "AllgemeinTabPage", "DBAN", "KennungDban;Strasse Hausnummer;Anschriftenzusatz;WohnortVLabel LaenderkennzVEdit PostleitzahlVEdit WohnortVEdit" },
			new[] { "DbagVPanel", "AGAngabenTabPage", "DBAG", "KennungDbag;Name1ag;Name2agVEdit;Name3agVEdit;Agstr AghausnrVEdit;Agadrzu;AgAdresseVLabel AgldkzVEditPanel AgplzVEdit AgortVEditPanel;Agapp Agtelp Agemailp;Agape Agtele Agemaile" },
			new[] { "DbabVPanel", "AGAngabenTabPage", "DBAB", "KennungDbab;BortVLabel BortldkzVEditPanel BplzVEdit BortVEditPanel" },
			new[] { "DbsaVPanel", "SteuerdatenTabPage", "DBSA", "KennungDbsa;Persgra Ttsc;Bygra;Knapprv Knapprvbeg" },
			new[] { "DbseVPanel", "SteuerdatenTabPage", "DBSE", "KennungDbse" },
			new[] { "DbseGridVPanel", "SteuerdatenTabPage", "DBSE", "DbseVGrid" },
			new[] { "DbsbVPanel", "SteuerdatenTabPage", "DBSB", "KennungDbsb;BgsPgsVLabel" },
			new[] { "DbsbGridVPanel", "SteuerdatenTabPage", "DBSB", "DbsbVGrid" },
			new[] { "DbazVPanel", "ArbeitszeitTabPage", "DBAZ", "KennungDbaz" },
			new[] { "DbazGridVPanel", "ArbeitszeitTabPage", "DBAZ", "DbazVGrid" },
			new[] { "DbhaVPanel", "ArbeitszeitTabPage", "DBHA", "KennungDbha;Urltage;tvLabel2 UrlegVNumberField;Urleggez;Tatsurltage" },
			new[] { "DbfzVPanel", "ArbeitszeitTabPage", "DBFZ", "KennungDbfz" },
			new[] { "DbfzGridVPanel", "ArbeitszeitTabPage", "DBFZ", "DbfzVGrid" },
			new[] { "DbenVPanel", "EntgeltdatenTabPage", "DBEN", "KennungDben" },
			new[] { "DbenGridVPanel", "EntgeltdatenTabPage", "DBEN", "DbenVGrid" },
			new[] { "DbezVPanel", "EntgeltdatenTabPage", "DBEZ", "KennungDbez" },
			new[] { "DbezGridVPanel", "EntgeltdatenTabPage", "DBEZ", "DbezVGrid" },
			new[] { "DbeeVPanel", "EntgeltdatenTabPage", "DBEE", "KennungDbee" },
			new[] { "DbeeGridVPanel", "EntgeltdatenTabPage", "DBEE", "DbeeVGrid" },
			new[] { "KeKuTopVPanel", "EntlassungTabPage", "", "AvVLabel BvVLabel AgVLabel;AeVLabel AnVLabel" },
			new[] { "DbkuVPanel", "EntlassungTabPage", "DBKU", "KennungDbku;AngabenZuBefristetenArbeitsvertraegenVLabel;Avbfr Avbfursp;AngabenZurBeendigungKuendigungVLabel;AvendDbku Bvend;Avuwfwz Avuwfwzbeg;Avkueal Avkueam;Avkuedu Avkuebetr;Avkueschukl Avverz;Bvegen Bvegenb;AngabenZurKuendigungsfristVLabel;KfUEberschriftVLabel;Kf Kfze Kfbz;Avenur Avenuag;LeistungenBeiBeendigungVLabel;Abf Abfhoe;Betzu;Avenlz Avenlzg;Uaghoe Urltageav" },
			new[] { "DbkeVPanel", "EntlassungTabPage", "DBKE", "KennungDbke;AngabenZuBefristetenArbeitsvertraegenVLabel2;KeAvbfr KeAvbfursp;KeAvbfschr KeAvbfrl;KeAvbfabschl KeAvbfabvl;KeVlbav;AngabenZurBeendigungKuendigungVLabel2;KeAvend KeBvend;KeAvuwfwz KeAvuwfwzbeg;KeAvkueal KeAvkueam;KeAvkuesch KeAvkuezust;KeAvkuealam KeAvamdat;KeAvkuedu KeAvkuebetr;KeAvkueschukl KeAvkuezvb;KeAvletztrl;KeBvegen KeBvegenb;KeKa KeKau KeKauaug;KeAgkueam KeAgkuezu;KeOkgl KeOkglfg;AngabenZurKuendigungsfristVLabel2;KuendigungsfristUEVLabel;KeKf KeKfze KeKfbz;KeBvenur KeAvenuag;LeistungenBeiBeendigungVLabel2;KeAbf KeAbfhoe;KeAbfgez KeAbfmonat;KeBetzu;KeAvenlz KeAvenlzg;KeAvenvl KeAvenvg KeAvenvgb;KeSaw KeSawprsc;KeBfhg" },
			new[] { "DbneVPanel", "NebeneinkommenTabPage", "DBNE", "KennungDbne;ZeitraumEgaVLabel;Monatbeg Monatend;Avend Azwoech;Ttaufent;Bvunfort Bvunfortu;EgaBruttoNettoVLabel;ZeitraumVLabel Svbregebeg Svbregeend;BruttoNettoVLabel;Svbreglf SvbreglfEuroVLabel Nettolfd NettolfdEuroVLabel;Svbrege ESvbregeEuroVLabel Nettoeinmal NettoeinmalEuroVLabel" },
			new[] { "DbnbVPanel", "NebeneinkommenTabPage", "DBNB", "KennungDbnb;Stu1kw Stu2kw Stu3kw;Stu4kw Stu5kw Stu6kw" },
			new[] { "DbhnVPanel", "NebeneinkommenTabPage", "DBHN", "KennungDbhn;Heimarbausg Heimarbabl" },
		};

		/// <summary>
		/// Each entry pairs a page field name with its caption; this is also the order in which the
		/// pages are added to VPageControl1.
		/// </summary>
		private static readonly string[][] sTabs =
		{
			new[] { "AllgemeinTabPage", "Allgemein" }, new[] { "AGAngabenTabPage", "Arbeitgeber" },
			new[] { "SteuerdatenTabPage", "Steuer- und SV-Daten" }, new[] { "ArbeitszeitTabPage", "Arbeitszeit" },
			new[] { "EntgeltdatenTabPage", "Entgeltdaten" }, new[] { "EntlassungTabPage", "Entlassung" },
			new[] { "NebeneinkommenTabPage", "Nebeneinkommen" },
		};

		/// <summary>
		/// Column headers of each repeating block's grid. The key is also the stem of the field
		/// names, so "Dbse" gives DbseVGrid, DbseVGrid_column_0 to _3, AddDbseAction,
		/// RemoveDbseAction, DbsePopupMenu, AddDbse1 and RemoveDbse1.
		/// </summary>
		private static readonly Dictionary<string, string[]> sColumns = new Dictionary<string, string[]>
		{
			{ "Dbse", new[] { "von", "bis", "Beitragspflichtiges Entgelt", "Einmalzahlungen" } },
			{ "Dbsb", new[] { "von", "bis", "Beitragsgruppe / Personengruppe" } },
			{ "Dbaz", new[] { "von", "bis", "Wochenstunden", "Arbeitstage je Woche" } },
			{ "Dbez", new[] { "von", "bis", "Bruttoentgelt", "Nettoentgelt", "Arbeitsstunden" } },
			{ "Dbfz", new[] { "von", "bis", "Grund" } },
			{ "Dben", new[] { "von", "bis", "Kalendertage", "Arbeitsstunden", "Bruttoentgelt", "Einmalzahlungen", "Mehrarbeit", "Fiktives Entgelt", "Bemerkung" } },
			{ "Dbee", new[] { "Monat", "Art", "Betrag", "Ausgezahlt am" } },
		};

		/// <summary>
		/// The captions of the labels by stem (an abbreviation not listed shows as it is named
		/// in the certificate, in capitals; "Ke..." is captioned as the same field without it).
		/// </summary>
		private static readonly Dictionary<string, string> sCaptions = new Dictionary<string, string>
		{
			{ "AdviceState", "Meldestatus" }, { "CurrentFileNumber", "Dateinummer" }, { "ErrorMessage", "Fehler der Übermittlung" },
			{ "Dsab", "Datenbausteine" }, { "Datumerstellung", "Erstellt am / Version" }, { "Absendernummer", "Absendernummer" },
			{ "Empfaengernummer", "Empfängernummer" }, { "Datensatzid", "Datensatz-ID" }, { "Datensatzidursprung", "Datensatz-ID Ursprung" },
			{ "Vorgangsid", "Vorgangs-ID" }, { "Mitgliedsnummerabv", "Mitgliedsnummer ABV" }, { "Bbnrab", "Betriebsnummer Abrechnungsstelle" },
			{ "Bbnrvu", "Betriebsnummer Verursacher" }, { "Azvu", "Aktenzeichen Verursacher" }, { "Vsnr", "Versicherungsnummer" },
			{ "Avbeg", "Beginn AV" }, { "Fekz", "Fehlerkennzeichen" }, { "Fean", "Anzahl Fehler" }, { "Felermeldung", "Fehlermeldung" },
			{ "Familienname", "Familienname" }, { "Vorname", "Vorname" }, { "Vorsatzwort", "Vorsatzwort" }, { "Namenszusatz", "Namenszusatz" },
			{ "Titel", "Titel" }, { "Strasse", "Straße" }, { "Hausnummer", "Hausnummer" }, { "Anschriftenzusatz", "Anschriftenzusatz" },
			{ "Wohnort", "Land, PLZ, Wohnort" }, { "Name1ag", "Name" }, { "Agstr", "Straße, Hausnummer" }, { "Agadrzu", "Anschriftenzusatz" },
			{ "AgAdresse", "Land, PLZ, Ort" }, { "Agapp", "Ansprechpartner Personal" }, { "Agtelp", "Telefon" }, { "Agemailp", "E-Mail" },
			{ "Agape", "Ansprechpartner Entgelt" }, { "Agtele", "Telefon" }, { "Agemaile", "E-Mail" }, { "Bort", "Beschäftigungsort" },
			{ "Persgra", "Personengruppe" }, { "Ttsc", "Tätigkeitsschlüssel" }, { "Bygra", "Beitragsgruppe" }, { "Knapprv", "Knappschaft" },
			{ "Knapprvbeg", "Beginn" }, { "BgsPgs", "Beitragsgruppen und Personengruppen" }, { "Urltage", "Urlaubstage" },
			{ "tvLabel2", "Urlaubsentgelt" }, { "Urleggez", "Urlaubsentgelt gezahlt" }, { "Tatsurltage", "Tatsächliche Urlaubstage" },
			{ "AngabenZuBefristetenArbeitsvertraegen", "Angaben zu befristeten Arbeitsverträgen" },
			{ "AngabenZurBeendigungKuendigung", "Angaben zur Beendigung und Kündigung" },
			{ "AngabenZurKuendigungsfrist", "Angaben zur Kündigungsfrist" }, { "LeistungenBeiBeendigung", "Leistungen bei Beendigung" },
			{ "KfUEberschrift", "Kündigungsfrist" }, { "KuendigungsfristUE", "Kündigungsfrist" }, { "Avbfr", "AV befristet" },
			{ "Avend", "Ende AV" }, { "AvendDbku", "Ende AV" }, { "Bvend", "Ende BV" }, { "Avkueam", "Kündigung am" },
			{ "Avkuesch", "Kündigung schriftlich" }, { "Avkueschukl", "Kündigungsschutzklage" }, { "Abf", "Abfindung" },
			{ "Abfhoe", "Höhe der Abfindung" }, { "Abfgez", "Abfindung gezahlt" }, { "Abfmonat", "Monat der Abfindung" },
			{ "Kf", "Kündigungsfrist" }, { "Kfze", "Zeiteinheit" }, { "Kfbz", "Bezugszeitpunkt" }, { "Betzu", "Betriebszugehörigkeit (Jahre)" },
			{ "Uaghoe", "Höhe der Urlaubsabgeltung" }, { "Urltageav", "Abgegoltene Urlaubstage" }, { "Agkueam", "Kündigung durch AG am" },
			{ "Av", "AV = Arbeitsverhältnis" }, { "Bv", "BV = Beschäftigungsverhältnis" }, { "Ag", "AG = Arbeitgeber" },
			{ "Ae", "AE = Arbeitsentgelt" }, { "An", "AN = Arbeitnehmer" }, { "ZeitraumEga", "Zeitraum der Entgeltabrechnung" },
			{ "Monatbeg", "Monat von" }, { "Monatend", "Monat bis" }, { "Azwoech", "Wöchentliche Arbeitszeit" }, { "EgaBruttoNetto", "Entgelt" },
			{ "Zeitraum", "Zeitraum" }, { "Svbregebeg", "von" }, { "Svbregeend", "bis" }, { "BruttoNetto", "Brutto / Netto" },
			{ "Svbreglf", "SV-Brutto laufend" }, { "Nettolfd", "Netto laufend" }, { "Svbrege", "SV-Brutto einmalig" },
			{ "Nettoeinmal", "Netto einmalig" }, { "SvbreglfEuro", "EUR" }, { "NettolfdEuro", "EUR" }, { "ESvbregeEuro", "EUR" },
			{ "NettoeinmalEuro", "EUR" }, { "Stu1kw", "Stunden 1. KW" }, { "Stu2kw", "Stunden 2. KW" }, { "Stu3kw", "Stunden 3. KW" },
			{ "Stu4kw", "Stunden 4. KW" }, { "Stu5kw", "Stunden 5. KW" }, { "Stu6kw", "Stunden 6. KW" },
			{ "Heimarbausg", "Heimarbeit ausgegeben am" }, { "Heimarbabl", "Heimarbeit abgeliefert am" },
		};

		/// <summary>
		/// The choices of the combo boxes by stem ("Ke..." as without it); the others are yes/no.
		/// </summary>
		private static readonly Dictionary<string, string[]> sChoices = new Dictionary<string, string[]>
		{
			{ "Kfze", new[] { "", "T", "W", "M", "J" } },
			{ "Avkueal", new[] { "", "AG", "AN" } },
			{ "Avkuealam", new[] { "", "AG", "AN" } },
			{ "Avkuedu", new[] { "", "AG", "AN" } },
			{ "Abfmonat", new[] { "", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12" } },
		};

		/// <summary>
		/// The number fields whose values the certificates hold with two places: the euro
		/// amounts (with cents) and the weekly hours; the other numbers are whole.
		/// </summary>
		private static readonly HashSet<string> sTwoPlaces = new HashSet<string>
		{
			"Svbreglf", "Nettolfd", "Svbrege", "Nettoeinmal", "Urleg", "Abfhoe", "KeAbfhoe", "Uaghoe",
			"Azwoech", "Stu1kw", "Stu2kw", "Stu3kw", "Stu4kw", "Stu5kw", "Stu6kw",
		};

		/// <summary>
		/// Resolve tries these input suffixes after "Label", so within one item the label comes
		/// first and the inputs follow in this order. Stem also strips them from names.
		/// </summary>
		private static readonly string[] sSuffixes = { "Edit", "NumberField", "DateField", "ComboBox", "CheckBox", "Memo", "EditPanel" };
		/// <summary>
		/// Matches the header inputs that flag a data block, such as DsabDbnaVEdit, with group 2
		/// holding the block ("Dbna"). Such an edit shows J or N, and such a number field shows the
		/// row count of that block's grid.
		/// </summary>
		private static readonly Regex sHeaderFlag = new Regex("^(Dsab|Dseu|Dsne)(Db[a-z]{2})V(Edit|NumberField)$");

		/// <summary>
		/// Maps each bound input to its value key, such as DBNA.Familienname; FillBlocks writes
		/// only these inputs and RetrieveBlocks reads only these.
		/// </summary>
		private readonly Dictionary<Control, string> mKeys = new Dictionary<Control, string>();
		/// <summary>
		/// Maps each header flag input to the block part of its name, such as "Dbna".
		/// </summary>
		private readonly Dictionary<Control, string> mFlags = new Dictionary<Control, string>();
		/// <summary>
		/// Maps each grid to its upper-case block, such as "DBSE", which is also the key of the
		/// account's rows.
		/// </summary>
		private readonly Dictionary<VGrid, string> mGrids = new Dictionary<VGrid, string>();

		public TVBeaDetailFrame()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The detail state's Initialize calls this; from then on Changed and the grid actions go
		/// to this state.
		/// </summary>
		public void SetState(BeaEmplPresetDetailState state)
		{
			mState = state;
			// Null unless the state is the certificate detail.
			mState2 = state as BeaDetailState;
		}

		/// <summary>
		/// Finds an instance field of this class by name, public or not, so the tables can name
		/// controls as strings. It returns null when there is no such field, which lets Resolve
		/// probe suffixes.
		/// </summary>
		private object Field(string name)
		{
			FieldInfo field = typeof(TVBeaDetailFrame).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return field == null ? null : field.GetValue(this);
		}

		/// <summary>
		/// Each field declared in this class whose type is a component, other than the IContainer,
		/// is created with its parameterless constructor and given its field name as Name. The
		/// names must be set before layout, because Stem, Width, Register and sHeaderFlag all work
		/// on Name. All pages are added and InitializeOriginalState is called before any panel is
		/// laid out. FillBlocks later shows or hides those pages.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			foreach (FieldInfo field in typeof(TVBeaDetailFrame).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				if (!typeof(IComponent).IsAssignableFrom(field.FieldType) || field.FieldType == typeof(IContainer))
					continue;
				object component = Activator.CreateInstance(field.FieldType);
				PropertyInfo name = field.FieldType.GetProperty("Name", typeof(string));
				if (name != null && name.CanWrite)
					name.SetValue(component, field.Name, null);
				field.SetValue(this, component);
			}
			VPageControl1.Dock = DockStyle.Fill;
			foreach (string[] tab in sTabs)
			{
				TabPage page = (TabPage)Field(tab[0]);
				page.Text = tab[1];
				page.AutoScroll = true;
				VPageControl1.TabPages.Add(page);
			}
			VPageControl1.InitializeOriginalState();
			foreach (string[] entry in sLayout)
				LayoutPanel((TVPanel)Field(entry[0]), (Control)Field(entry[1]), entry[2], entry[3]);
			foreach (string block in sColumns.Keys)
				InitializeBlockGrid(block);
			Controls.Add(VPageControl1);
			Controls.Add(VTranslator1);
			VTranslator1.Module = "TVBeaDetailFrame";
		}

		/// <summary>
		/// Places the rows of a panel (labels, then the inputs beside them), captions the
		/// labels and registers the inputs under their block's values.
		/// </summary>
		private void LayoutPanel(TVPanel panel, Control parent, string block, string rows)
		{
			// Rows stack down from y = 4. Each row takes the height of its tallest control plus 4,
			// and at least 24.
			int y = 4;
			foreach (string row in rows.Split(';'))
			{
				List<Control> controls = row.Split(' ').SelectMany(Resolve).ToList();
				// A row that starts with an input, such as a lone grid or
				// PersonnelNumberVNumberField, starts at 182 = 8 + 170 + 4, which is the input
				// column after a first label.
				int x = controls[0] is TVLabel ? 8 : 182;
				int height = 24;
				foreach (Control control in controls)
				{
					// For example, a first label is 170 wide at x 8, its input starts at 182, and
					// each later control starts 4 past the previous one. A later label is as wide
					// as its caption plus 8.
					int width = Width(control, controls.Count == 1, control == controls[0]);
					if (control is VGrid)
					{
						// A grid fills its panel, and its row counts at least 140 high.
						control.Dock = DockStyle.Fill;
						height = 140;
					}
					else
						control.SetBounds(x, y, width, control is TVMemo ? 40 : 21);
					// A memo is 40 high, so its row grows to 44; a 21-high input keeps the row at
					// 24.
					height = Math.Max(height, control.Height + 4);
					x += width + 4;
					panel.Controls.Add(control);
					// Register runs after the control has its bounds, so a lone label is already
					// 700 wide when Register checks for a heading.
					Register(control, block);
				}
				y += height;
			}
			// A panel docked at the top and brought to front is docked after the panels before it,
			// so it sits below them. Its height is the total of its rows plus 4.
			panel.Dock = DockStyle.Top;
			panel.Height = y + 4;
			parent.Controls.Add(panel);
			panel.BringToFront();
		}

		/// <summary>
		/// Collects each field named item + "VLabel" or item + "V" + suffix that is a control, in
		/// that order. For example, "Avbeg" may give AvbegVLabel and an input. If none exists, the
		/// item itself must name a field, or an InvalidOperationException names the item.
		/// </summary>
		private IEnumerable<Control> Resolve(string item)
		{
			List<Control> found = new List<Control>();
			foreach (string suffix in new[] { "Label" }.Concat(sSuffixes))
			{
				Control control = Field(item + "V" + suffix) as Control;
				if (control != null)
					found.Add(control);
			}
			if (found.Count == 0)
				found.Add((Control)Field(item) ?? throw new InvalidOperationException("TVBeaDetailFrame has no " + item));
			return found;
		}

		/// <summary>
		/// Widths are in pixels. A label alone on its row is a 700-wide heading, a first label is
		/// 170, and a later label is its measured caption plus 8. Header flags are 40, memos 470,
		/// dates and numbers 85, combo boxes 110, check boxes 20, and anything else 150.
		/// </summary>
		private static int Width(Control control, bool alone, bool first)
		{
			if (control is TVLabel)
				return alone ? 700 : first ? 170 : TextRenderer.MeasureText(Caption(Stem(control.Name)), control.Font).Width + 8;
			if (sHeaderFlag.IsMatch(control.Name))
				return 40;
			if (control is TVMemo)
				return 470;
			if (control is TVDateField || control is TVNumberField)
				return 85;
			if (control is TVComboBox)
				return 110;
			if (control is TVCheckBox)
				return 20;
			return 150;
		}

		/// <summary>
		/// Cuts the first matching suffix: "FamiliennameVEdit" gives "Familienname" and
		/// "AngabenZurKuendigungsfristVLabel2" gives "AngabenZurKuendigungsfrist". A name with no
		/// suffix, such as "tvLabel2", stays whole.
		/// </summary>
		private static string Stem(string name)
		{
			string suffix = new[] { "Label2", "Label" }.Concat(sSuffixes).Select(s => "V" + s).FirstOrDefault(name.EndsWith);
			return suffix == null ? name : name.Substring(0, name.Length - suffix.Length);
		}

		/// <summary>
		/// Order matters. The table comes first, then the "Kennung" rule, which must run before the
		/// "Ke" prefix is dropped because "Kennung..." also starts with "Ke". Header flag labels,
		/// with or without "dd", show their block: "ddDsabDbag" gives "DBAG". Otherwise "KeAvbfr"
		/// is looked up as "Avbfr" and shows "AV befristet", while an unlisted stem such as
		/// "Avbfursp" shows as "AVBFURSP".
		/// </summary>
		private static string Caption(string stem)
		{
			string caption;
			if (sCaptions.TryGetValue(stem, out caption))
				return caption;
			if (stem.StartsWith("Kennung"))
				return "Kennung";
			if (stem.EndsWith("Verfahren"))
				return "Verfahren";
			if (stem.EndsWith("Versionnr"))
				return "Versionsnummer";
			Match flag = Regex.Match(stem, "^(dd)?(Dsab|Dseu|Dsne)(Db[a-z]{2})$");
			if (flag.Success)
				return flag.Groups[3].Value.ToUpper();
			string field = stem.StartsWith("Ke") ? stem.Substring(2) : stem;
			return sCaptions.TryGetValue(field, out caption) ? caption : field.ToUpper();
		}

		/// <summary>
		/// Captions a label; an input of a block becomes the value BLOCK.Stem, except the
		/// block's identifier and the block flags of the kinds, which are shown only.
		/// </summary>
		private void Register(Control control, string block)
		{
			string stem = Stem(control.Name);
			if (control is TVLabel)
			{
				TVLabel label = (TVLabel)control;
				label.Text = Caption(stem);
				label.AutoSize = false;
				label.AutoEllipsis = true;
				label.TextAlign = ContentAlignment.MiddleLeft;
				// Only lone labels get the width 700 from Width, so this bolds the headings.
				if (label.Width == 700)
					label.Font = new Font(Font, FontStyle.Bold);
				return;
			}
			// Grids are bound by InitializeBlockGrid, not here.
			if (control is VGrid)
				return;
			if (control is TVEditPanel)
				((TVEditPanel)control).ButtonControl.Visible = false;
			if (control is TVComboBox)
			{
				string[] choices;
				TVComboBox combo = (TVComboBox)control;
				combo.DropDownStyle = ComboBoxStyle.DropDownList;
				// Choices are looked up by stem with "Ke" dropped, so KeAvkueal gets "", AG and
				// AN. A stem not in sChoices gets "", J and N.
				combo.Items.AddRange(sChoices.TryGetValue(stem.StartsWith("Ke") ? stem.Substring(2) : stem, out choices) ? choices : new[] { "", "J", "N" });
			}
			Match flag = sHeaderFlag.Match(control.Name);
			// Inputs of panels with no block, block identifiers and header flags are disabled and
			// kept out of mKeys, so the block loops never write or read them. For example,
			// "KennungDbna" shows "DBNA".
			if (block.Length == 0 || stem.StartsWith("Kennung") || flag.Success)
			{
				control.Enabled = false;
				if (stem.StartsWith("Kennung"))
					control.Text = stem.Substring(7).ToUpper();
				if (flag.Success)
					mFlags[control] = flag.Groups[2].Value;
				if (control is TVNumberField)
					((TVNumberField)control).ShowZero = true;
				return;
			}
			// For example, FamiliennameVEdit in the DBNA panel becomes DBNA.Familienname.
			mKeys[control] = block + "." + stem;
			// Stems in sTwoPlaces, such as Abfhoe, get two decimal places; other number fields
			// keep their own setting.
			if (control is TVNumberField && sTwoPlaces.Contains(stem))
				((TVNumberField)control).DecimalPlaces = 2;
			// Each kind of input reports edits through its own event, and all of them lead to
			// Changed.
			if (control is TVComboBox)
				((TVComboBox)control).SelectedIndexChanged += Changed;
			else if (control is TVCheckBox)
				((TVCheckBox)control).CheckedChanged += Changed;
			else if (control is TVEditPanel)
				((TVEditPanel)control).OnEditChange += s => Changed(s, EventArgs.Empty);
			else
				control.TextChanged += Changed;
		}

		/// <summary>
		/// The grid of a repeating block, its columns, and its add/remove actions (also in its
		/// context menu).
		/// </summary>
		private void InitializeBlockGrid(string block)
		{
			// Field names come from the block: "Dbse" uses DbseVGrid, and mGrids records "DBSE".
			VGrid grid = (VGrid)Field(block + "VGrid");
			mGrids[grid] = block.ToUpper();
			// There is one column per header, each 110 wide, in sColumns order. RetrieveBlocks and
			// FillBlocks use this same order for the values of a row.
			for (int i = 0; i < sColumns[block].Length; i++)
			{
				VDataGridEditColumn column = (VDataGridEditColumn)Field(block + "VGrid_column_" + i);
				column.HeaderText = sColumns[block][i];
				column.Width = 110;
				grid.Columns.Add(column);
			}
			grid.VRowSelection = false;
			grid.CellValueChanged += Changed;
			Burkovsky.Controls.TTntAction add = (Burkovsky.Controls.TTntAction)Field("Add" + block + "Action");
			Burkovsky.Controls.TTntAction remove = (Burkovsky.Controls.TTntAction)Field("Remove" + block + "Action");
			add.Text = block.ToUpper() + " hinzufügen";
			remove.Text = block.ToUpper() + " entfernen";
			// The actions do nothing until SetState is called; AddRow and RemoveRow check
			// editability themselves.
			add.Execute += (s, e) => { if (mState != null) mState.AddRow(grid); };
			remove.Execute += (s, e) => { if (mState != null) mState.RemoveRow(grid); };
			// The context menu reuses the two actions: AddDbse1 and RemoveDbse1 take their text
			// and are bound to them through SetAction.
			ContextMenuStrip menu = (ContextMenuStrip)Field(block + "PopupMenu");
			foreach (Burkovsky.Controls.TTntAction action in new[] { add, remove })
			{
				ActionList1.Actions.Add(action);
				ToolStripMenuItem item = (ToolStripMenuItem)Field((action == add ? "Add" : "Remove") + block + "1");
				item.Text = action.Text;
				menu.Items.Add(item);
				ActionList1.SetAction(item, action);
				components.Add(action);
			}
			components.Add(menu);
			grid.ContextMenuStrip = menu;
		}

		/// <summary>
		/// An edit of any bound input or grid cell enables saving in the current state, if there is
		/// one.
		/// </summary>
		private void Changed(object sender, EventArgs e)
		{
			if (mState != null)
				mState.EnableSave();
		}

		/// <summary>
		/// Shows the blocks of bo: the panels and tabs of the blocks its kind has, the values,
		/// the rows, the block flags; editable says whether they may be changed.
		/// </summary>
		public void FillBlocks(BeaAccount bo, bool editable)
		{
			// The kind is the name of the TypeOfBeaRecordEnum value of ReasonOfDelivery, or empty
			// when that is 0 or less.
			string kind = bo.ReasonOfDelivery > 0 ? ((TypeOfBeaRecordEnum)bo.ReasonOfDelivery).ToString() : "";
			List<string> blocks = bo.GetBlocks();
			HashSet<string> tabs = new HashSet<string>();
			foreach (string[] entry in sLayout)
			{
				// A panel is shown if it has no block, is the basic record DS, is named like the
				// kind, or its block is in the account's list. Because DS always counts, the
				// Allgemein tab always stays.
				bool shown = entry[2].Length == 0 || entry[2] == "DS" || entry[2] == kind || blocks.Contains(entry[2]);
				((Control)Field(entry[0])).Visible = shown;
				// Panels with no block do not keep a tab visible.
				if (shown && entry[2].Length > 0)
					tabs.Add(entry[1]);
			}
			foreach (string[] tab in sTabs)
			{
				if (tabs.Contains(tab[0]))
					VPageControl1.ShowPage((TabPage)Field(tab[0]));
				else
					VPageControl1.HidePage((TabPage)Field(tab[0]));
			}
			// Every bound input is written, including those on hidden panels, and is enabled only
			// when editable.
			foreach (KeyValuePair<Control, string> input in mKeys)
			{
				Write(input.Key, bo.GetValue(input.Value));
				input.Key.Enabled = editable;
			}
			foreach (KeyValuePair<VGrid, string> grid in mGrids)
			{
				// The grid gets exactly as many rows as the account holds. Values beyond the
				// grid's column count are not shown.
				List<List<string>> rows = bo.GetRows(grid.Value);
				grid.Key.RowsCount = rows.Count;
				for (int row = 0; row < rows.Count; row++)
					for (int col = 0; col < rows[row].Count && col < grid.Key.ColumnCount; col++)
						grid.Key.SetCellValue(col, row, rows[row][col]);
				grid.Key.ReadOnly = !editable;
			}
			// Edit flags show J or N according to whether the account has that block. Number flags
			// are counts, which UpdateBlockActions sets instead.
			foreach (KeyValuePair<Control, string> flag in mFlags)
				if (!(flag.Key is TVNumberField))
					flag.Key.Text = bo.HasBlock(flag.Value.ToUpper()) ? "J" : "N";
		}

		/// <summary>
		/// Takes the values and the rows of the blocks of bo's kind from the frame.
		/// </summary>
		public void RetrieveBlocks(BeaAccount bo)
		{
			// An empty input is written only when its key already exists. So a blank field adds no
			// key, but it does clear a key that exists: an empty Titel on an account without
			// DBNA.Titel stays absent.
			foreach (KeyValuePair<Control, string> input in mKeys)
			{
				string value = Read(input.Key);
				if (value.Length > 0 || bo.Values.ContainsKey(input.Value))
					bo.SetValue(input.Value, value);
			}
			// Rows are replaced only for repeating blocks the account has; the rows of other
			// blocks are left alone. Each row holds one string per grid column, read as text.
			List<string> blocks = bo.GetBlocks();
			foreach (KeyValuePair<VGrid, string> grid in mGrids)
				if (blocks.Contains(grid.Value))
					bo.Rows[grid.Value] = Enumerable.Range(0, grid.Key.RowCount)
						.Select(row => Enumerable.Range(0, grid.Key.ColumnCount).Select(col => grid.Key.GetCellValueAsString(col, row)).ToList()).ToList();
		}

		/// <summary>
		/// The block actions follow whether the blocks may be changed; the counts of the
		/// repeating blocks follow their grids.
		/// </summary>
		public void UpdateBlockActions(bool editable)
		{
			foreach (KeyValuePair<VGrid, string> grid in mGrids)
			{
				// "DBSE" becomes "Dbse", which finds AddDbseAction and RemoveDbseAction.
				string block = grid.Value.Substring(0, 1) + grid.Value.Substring(1).ToLower();
				((Burkovsky.Controls.TTntAction)Field("Add" + block + "Action")).Enabled = editable;
				((Burkovsky.Controls.TTntAction)Field("Remove" + block + "Action")).Enabled = editable && grid.Key.RowCount > 0;
			}
			// A number flag with block "Dbse" shows the row count of DbseVGrid, so the count
			// follows rows as they are added or removed.
			foreach (KeyValuePair<Control, string> flag in mFlags)
				if (flag.Key is TVNumberField)
					((TVNumberField)flag.Key).SetInt(((VGrid)Field(flag.Value + "VGrid")).RowCount);
		}

		/// <summary>
		/// Turns an input into the account's string form. Dates go through Bea.Iso. Numbers become
		/// invariant decimals, so 1234.5 gives "1234.5" in any culture, and a blank number gives
		/// "". A check box gives "J" or "".
		/// </summary>
		private static string Read(Control control)
		{
			if (control is TVDateField)
				return Bea.Iso(((TVDateField)control).GetVDate());
			if (control is TVNumberField)
				return control.Text.Trim().Length == 0 ? "" : ((TVNumberField)control).GetDecimal().ToString(CultureInfo.InvariantCulture);
			if (control is TVComboBox)
				return control.Text;
			if (control is TVCheckBox)
				return ((TVCheckBox)control).Checked ? "J" : "";
			return control.Text;
		}

		/// <summary>
		/// Does the reverse of Read. A date must be yyyy-MM-dd, or the field is emptied. A number
		/// parses with the invariant culture, so "1,234.50" reads as 1234.50, and anything else
		/// blanks the field. A combo value not among the items gives index -1, which means no
		/// selection. Only "J" ticks a check box.
		/// </summary>
		private static void Write(Control control, string value)
		{
			DateTime date;
			decimal number;
			if (control is TVDateField)
				((TVDateField)control).SetDate(DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : VDate.EMPTYDATE);
			else if (control is TVNumberField)
			{
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
					((TVNumberField)control).SetDecimal(number);
				else
					control.Text = "";
			}
			else if (control is TVComboBox)
				((TVComboBox)control).SelectedIndex = ((TVComboBox)control).Items.IndexOf(value);
			else if (control is TVCheckBox)
				((TVCheckBox)control).Checked = value == "J";
			else
				control.Text = value;
		}
	}
}
