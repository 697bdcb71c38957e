/*
 * Converts a quantity from a traditional Hebrew-named unit in comboBoxFrom to a metric unit in
 * comboBoxTo, showing three results, held in RHaaim, HazonIsh and Rambam, plus a note in txtInfo.
 * Picking a category fills both unit lists and resets results. A conversion multiplies the
 * quantity by a per-unit factor into the category's base unit, rescales that for the target unit
 * and writes the result boxes. btnConvert_Click, txtNumber_TextChanged and
 * comboBoxFrom_SelectedIndexChanged each hold the same factor tables, keyed on exact combo box
 * text. Background color, autoConvert and the notes font size persist in working-directory files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace Mida_ceneged_Mida
{
    /// <summary>
    /// All conversion state lives in this form's public fields and in the Text of its controls.
    /// Every handler below reads the combo boxes' current text rather than a stored selection, so
    /// each one recomputes from whatever the controls show when it runs. The designer-generated
    /// part, InitializeComponent and the control fields, sits at the end of the same class.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Builds the controls, then right-aligns the text the designer put in txtInfo. The order
        /// matters because txtInfo does not exist until InitializeComponent has run. Saved settings
        /// are applied later by MainForm_Load, which Form raises before the window is first shown.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // SelectAll makes the whole current content the selection, so the SelectionAlignment
            // set next applies to every paragraph of the designer's placeholder text and not only
            // to the caret position.
            txtInfo.SelectAll();
            txtInfo.SelectionAlignment = HorizontalAlignment.Right;
        }
        /// <summary>
        /// Read once from autoConvert.bin in MainForm_Load and afterwards only read, by
        /// txtNumber_TextChanged. The menu toggle rewrites the file but not this field, so a new
        /// setting takes effect only after a restart. It is false until Load has run.
        /// </summary>
        public bool autoConvert;
        /// <summary>
        /// Result under the first opinion, shared by the three conversion handlers and the copy
        /// buttons. Each conversion first stores quantity times factor in the category's base unit,
        /// then rescales it in place for the target unit, so between those two switches it holds an
        /// intermediate value. The category handler resets it to 0.
        /// </summary>
        public double RHaaim = 0;
        /// <summary>
        /// Result under the second opinion. The weight branches never assign it, so in that
        /// category it keeps the 0 from the category reset while its text box is hidden.
        /// </summary>
        public double HazonIsh = 0;
        /// <summary>
        /// Result under the third opinion. A value of exactly 0, with RHaaim non-zero and a
        /// category other than weight, is displayed as a fixed 'no opinion' message instead of a
        /// number. Rows that have no factor for this opinion therefore store 0 and get that
        /// message.
        /// </summary>
        public double Rambam = 0;
        /// <summary>
        /// The last parsed quantity, written by txtNumber_TextChanged and
        /// comboBoxFrom_SelectedIndexChanged. double.TryParse sets it to 0 when the text does not
        /// parse, so the placeholder or an empty box converts as 0. btnConvert_Click parses into
        /// its own local of the same name and leaves this field alone.
        /// </summary>
        public double number = 0;

        /// <summary>
        /// Rebuilds the form for a newly selected category. The result boxes, notes and opinion
        /// fields are cleared and the quantity and both unit pickers go back to their placeholders,
        /// and only then are the category's unit names added. Because the lists are cleared first,
        /// each category shows only its own units. The strings added here must match the case
        /// labels of the three conversion handlers exactly, or a picked unit falls into their
        /// default branch.
        /// </summary>
        private void comboBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxFrom.Items.Clear();
            comboBoxTo.Items.Clear();
            txtHazonIsh.Text = null;
            txtRambam.Text = null;
            txtRHaaim.Text = null;
            txtInfo.Text = null;
            // Zeroing matters beyond display: the area branches never assign Rambam and the weight
            // branches assign only RHaaim, so values left from the previous category would
            // otherwise appear in the rows those branches skip.
            RHaaim = 0;
            HazonIsh = 0;
            Rambam = 0;
            // The gray text marks the placeholder. txtNumber_MouseClick clears it on the first
            // click, and the handlers treat the exact text 'כמות' as nothing typed yet, so this
            // string must stay identical everywhere it is compared.
            txtNumber.ForeColor = Color.Gray;
            txtNumber.Text = "כמות";
            // The placeholders are not list items. The conversion handlers compare against these
            // exact strings in their default branches so they can stay silent until a real unit is
            // picked.
            comboBoxFrom.Text = "בחר מידת חז''ל";
            comboBoxTo.Text = "בחר מידה מודרנית";
            // Dispatches on the visible text. The four strings that can be picked come from the
            // designer's Items.AddRange for comboBoxCategory, so a renamed category must also be
            // renamed in the category switches of all three conversion handlers.
            switch (comboBoxCategory.Text)
            {
                case "מידות אורך":
                    {
                        // Each category sets the first label and the visibility of the second and
                        // third rows itself, because the weight branch hides them and only these
                        // branches and the volume branches of the conversion handlers show them
                        // again.
                        labelRHaaim.Text = "ר' חיים נאה";
                        labelHazonIsh.Show();
                        labelRambam.Show();
                        btnCopyRambam.Show();
                        btnCopyHazonIsh.Show();
                        txtHazonIsh.Show();
                        txtRambam.Show();
                        // Source units for length. The order here only sets the display order,
                        // since the conversion switches match units by text.
                        comboBoxFrom.Items.Add("אצבע");
                        comboBoxFrom.Items.Add("טפח");
                        comboBoxFrom.Items.Add("סיט");
                        comboBoxFrom.Items.Add("זרת");
                        comboBoxFrom.Items.Add("אמה");
                        comboBoxFrom.Items.Add("ריס");
                        comboBoxFrom.Items.Add("מיל");
                        comboBoxFrom.Items.Add("פרסה");
                        // Target units. The conversion handlers keep length in centimetres, which
                        // is why 'סנטימטר' is an empty case there while the other three multiply
                        // or divide.
                        comboBoxTo.Items.Add("מטר");
                        comboBoxTo.Items.Add("סנטימטר");
                        comboBoxTo.Items.Add("קילומטר");
                        comboBoxTo.Items.Add("מילימטר");
                    }
                    break;
                case "מידות נפח":
                    {
                        labelRHaaim.Text = "ר' חיים נאה";
                        labelHazonIsh.Show();
                        labelRambam.Show();
                        btnCopyRambam.Show();
                        btnCopyHazonIsh.Show();
                        txtHazonIsh.Show();
                        txtRambam.Show();
                        // Source units for volume. 'רובע (קב)' and 'לוג' share one pair of case
                        // labels in every conversion switch and so give identical results.
                        comboBoxFrom.Items.Add("קורטוב");
                        comboBoxFrom.Items.Add("כגרוגרת");
                        comboBoxFrom.Items.Add("כזית");
                        comboBoxFrom.Items.Add("ככותבת");
                        comboBoxFrom.Items.Add("עוכלא");
                        comboBoxFrom.Items.Add("שמינית");
                        comboBoxFrom.Items.Add("כביצה");
                        comboBoxFrom.Items.Add("רביעית");
                        comboBoxFrom.Items.Add("פרס");
                        comboBoxFrom.Items.Add("ליטרא");
                        comboBoxFrom.Items.Add("לוג");
                        comboBoxFrom.Items.Add("רובע (קב)");
                        comboBoxFrom.Items.Add("קב");
                        comboBoxFrom.Items.Add("עומר");
                        comboBoxFrom.Items.Add("הין");
                        comboBoxFrom.Items.Add("סאה");
                        comboBoxFrom.Items.Add("איפה");
                        comboBoxFrom.Items.Add("לתך");
                        comboBoxFrom.Items.Add("כור");
                        // The conversion handlers keep volume in cubic centimetres, so 'סנטימטר
                        // מעוקב' and 'מיליליטר' are both empty cases there, while 'ליטר' divides
                        // by 1000.
                        comboBoxTo.Items.Add("מטר מעוקב");
                        comboBoxTo.Items.Add("סנטימטר מעוקב");
                        comboBoxTo.Items.Add("מילימטר מעוקב");
                        comboBoxTo.Items.Add("ליטר");
                        comboBoxTo.Items.Add("מיליליטר");
                    }
                    break;
                case "מידות משקל":
                    {
                        // Weight has one value for all opinions: the first row is relabelled, and
                        // the second and third rows, with their copy buttons, are hidden. The
                        // weight branches of the conversion handlers compute only RHaaim to match.
                        labelRHaaim.Text = "לכל הדעות";
                        labelHazonIsh.Hide();
                        labelRambam.Hide();
                        btnCopyRambam.Hide();
                        btnCopyHazonIsh.Hide();
                        txtHazonIsh.Hide();
                        txtRambam.Hide();
                        // Source units for weight. The conversion handlers give their factors in
                        // grams.
                        comboBoxFrom.Items.Add("פרוטה");
                        comboBoxFrom.Items.Add("איסר");
                        comboBoxFrom.Items.Add("פונדיון");
                        comboBoxFrom.Items.Add("מעה");
                        comboBoxFrom.Items.Add("גרה");
                        comboBoxFrom.Items.Add("טרעפיק");
                        comboBoxFrom.Items.Add("איסתרא");
                        comboBoxFrom.Items.Add("רבעת");
                        comboBoxFrom.Items.Add("דינר");
                        comboBoxFrom.Items.Add("זוז");
                        comboBoxFrom.Items.Add("שקל");
                        comboBoxFrom.Items.Add("בקע");
                        comboBoxFrom.Items.Add("סלע");
                        comboBoxFrom.Items.Add("דרכון");
                        comboBoxFrom.Items.Add("מנה");
                        // Grams are the base, so 'גרם' is the empty case in the conversion
                        // handlers.
                        comboBoxTo.Items.Add("גרם");
                        comboBoxTo.Items.Add("מיליגרם");
                        comboBoxTo.Items.Add("קילוגרם");
                    }
                    break;
                case "ערך מטבע":
                    {
                        // This branch restores the three rows but adds no units; the message says
                        // this category cannot be converted. Both lists stay empty, so any later
                        // conversion attempt falls through to the default branches of the
                        // conversion switches.
                        labelRHaaim.Text = "ר' חיים נאה";
                        labelHazonIsh.Show();
                        labelRambam.Show();
                        btnCopyRambam.Show();
                        btnCopyHazonIsh.Show();
                        txtHazonIsh.Show();
                        txtRambam.Show();
                        MessageBox.Show("בגרסה זו אין תמיכה בהמרת ערכי מטבע");
                    }
                    break;
                case "מידות שטח":
                    {
                        labelRHaaim.Text = "ר' חיים נאה";
                        labelHazonIsh.Show();
                        labelRambam.Show();
                        btnCopyRambam.Show();
                        btnCopyHazonIsh.Show();
                        txtHazonIsh.Show();
                        txtRambam.Show();
                        // Source units for area. 'בית גריוא' converts with the same factors as
                        // 'בית סאה' in every handler.
                        comboBoxFrom.Items.Add("בית רובע");
                        comboBoxFrom.Items.Add("בית קב");
                        comboBoxFrom.Items.Add("בית סאה");
                        comboBoxFrom.Items.Add("בית גריוא");
                        comboBoxFrom.Items.Add("בית סאתים");
                        comboBoxFrom.Items.Add("בית כור");
                        // Square metres are the base, so 'מטר רבוע' is the empty case in the
                        // conversion handlers.
                        comboBoxTo.Items.Add("סנטימטר רבוע");
                        comboBoxTo.Items.Add("מטר רבוע");
                        comboBoxTo.Items.Add("קילומטר רבוע");
                        comboBoxTo.Items.Add("דונם");
                    }
                    break;
                default:
                    {
                        // Reached for any category text not matched above. Both unit lists stay
                        // empty after the Clear calls at the top.
                        MessageBox.Show("אירעה שגיאה בעת הבחירה. אנא בחר רק אפשרויות מהתפריט");
                    } break;
            }
        }

        /// <summary>
        /// Clears the gray placeholder on the first click so the user can type. This also fires
        /// TextChanged with an empty string, and that handler stays silent for an empty string.
        /// A quantity already typed is kept.
        /// </summary>
        private void txtNumber_MouseClick(object sender, MouseEventArgs e)
        {
            if (txtNumber.Text == "כמות")
            {
                txtNumber.Text = null;
                txtNumber.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Runs the conversion on demand and fills txtInfo with the note for the chosen source
        /// unit. MainForm_Load makes this button visible only when autoConvert is off. With it on,
        /// txtNumber_TextChanged recomputes on each edit instead. The steps are: parse the
        /// quantity, clear the notes, set the three opinion fields from the source unit, rescale
        /// them for the target unit, then write the result boxes.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            // This local hides the field of the same name, so a click never changes the field the
            // other handlers parse into. If parsing fails, TryParse leaves it 0, the message box
            // appears and the conversion still runs with 0.
            double number = 0;
            if (double.TryParse(txtNumber.Text, out number) == true)
            {
                number = double.Parse(txtNumber.Text);
            }
            else
            {
                MessageBox.Show("אנא כתוב מספר להמרה");
            }

            // Notes are written with AppendText, so clearing first stops the previous note from
            // staying above the new one.
            txtInfo.Text = null;
            switch (comboBoxCategory.Text)
            {
                case "מידות אורך":
                    {
                        // Factors give centimetres. Across the length rows the second opinion is
                        // 1.2 times the first; for 'אמה', for example, the columns are 48, 57.6 =
                        // 48 × 1.2 and 45.6 = 48 × 0.95.
                        switch (comboBoxFrom.Text)
                        {
                            case "אצבע":
                                {
                                    // Example: a quantity of 3 gives 6, 7.2 and 5.7 cm before the
                                    // target switch rescales them.
                                    RHaaim = 2 * number;
                                    HazonIsh = 2.4 * number;
                                    Rambam = 1.9 * number;
                                    txtInfo.AppendText("אצבע ואגודל, הם מידות תנאיות. משמעות תאורטית - רוחב אצבעו של אדם." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרותיהם:" + "\u2028" + "מידת רוחב אגודלו של אדם בינוני בחלק הרחב מעל הפרק האמצעי של האגודל. בהתאם לשיטת הרב חיים נאה, הכוונה היא לעובי האגודל, בצורה המאפשרת מדידה מהירה על ידי הצבת שני האגודלים על השולחן ובכל פעם העברת האגודל האחורי קדימה." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים לדוגמה:" + "\u2028" + "אורך חוטי הציצית. יש אומרים 4 אגודלים ויש אומרים 12 אגודלים.");
                                    txtInfo.AppendText("\u2028");

                                }
                                break;
                            case "טפח":
                                {
                                    // One 'טפח' is four 'אצבע' in all three columns: 8 = 4 × 2,
                                    // 9.6 = 4 × 2.4, 7.6 = 4 × 1.9.
                                    RHaaim = 8 * number;
                                    HazonIsh = 9.6 * number;
                                    Rambam = 7.6 * number;
                                    txtInfo.AppendText("טפח (טפחא), פשך – מידה מקראית. בציווי על בניית שולחן לחם הפנים שבמשכן נצטווה משה ''ועשית לו מסגרת טפח סביב''. בארמית לעתים מכונה 'טפחא', ולעתים (נדירות) 'פשך'." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("משמעות תיאורטית:" + "\u2028" + "רוחב אגרוף קמוץ" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "4 אצבעות" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמא:" + "\u2028" + "בארבעת המינים - ארוך מינימלי של הדס וערבה הוא 3 טפחים, ואורך מינימלי ללולב 4 טפחים. רוחב מינימלי של סוכה הוא 7 טפחים, וגובהה לפחות 10 טפחים" + "\u2028");
                                }
                                break;
                            case "סיט":
                                {
                                    // 'סיט' uses exactly the 'טפח' factors, so both give the same
                                    // results.
                                    RHaaim = 8 * number;
                                    HazonIsh = 9.6 * number;
                                    Rambam = 7.6 * number;
                                    txtInfo.AppendText("מידה תנאית שמובאת בעיקר במדידות הקשורות לבגים ואריגים" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("משמעות תיאורטית:" + "\u2028" + "רוחב מתיחה מסוימת באזור היד; על פי המקובל - המרחק שבין האצבע לאמה כשהן פשוקות. כך היה מקובל למדוד צורכי תפירה בתקופה ההיא בהלכה משמשת גם המידה 'מלוא רוחב הסיט כפול' הנמדדת מקצה הבוהן לקצה האצבע במתיחה מקסימלית, ושיעורה שני טפחים. " + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "ההגדרה המקובלת - המרחק שבין האצבע לאמה במתיחה מקסימלית. יש מחכמי ישראל המבדילים בין הווריאציות השונות וקובעים ש'רוחב הסיט' ו'מלוא רוחב הסיט' הוא כמקובל, אך 'מלוא הסיט' הוא שיעור שישית זרת שהוא 2 אצבעות (חלק מהגאונים והרמב''ם), או שיעור שליש זרת שהוא 4 אצבעות (גאונים אחרים)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "גוזז צמר בשבת חייב חטאת אם גזז כמות צמר שאפשר לטוות ממנה חוט שארכו לפחות פעמיים רוחב הסיט. אורג שני חוטים בשבת חייב חטאת אם ארג כמלוא הסיט." + "\u2028");
                                }
                                break;
                            case "זרת":
                                {
                                    // Three 'טפח' in every column: 24 = 3 × 8, 28.8 = 3 × 9.6,
                                    // 22.8 = 3 × 7.6.
                                    RHaaim = 24 * number;
                                    HazonIsh = 28.8 * number;
                                    Rambam = 22.8 * number;
                                    txtInfo.AppendText("מידה מקראית. 'זרתא' הוא שמה הארמי של מידה זו." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("משמעות תאורטית:" + "\u2028" + "המרחק בין האגודל לזרת במתיחת יד מקסימלית. אפשרות נוספת:" + "\u2028" + "האמה היא הארוכה באצבעות והזרת היא הקצרה, ע''כ מידת 'זרת' נקבעה להיות חצי ממידת ה'אמה'." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "חצי אמה ('אמה בת שישה טפחים')" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמא:" + "\u2028" + "מידות החושן - ''זרת אורכו וזרת רוחבו''" + "\u2028");

                                }
                                break;

                            case "אמה":
                                {
                                    // Six 'טפח', or two 'זרת', in every column: 48, 57.6 and 45.6.
                                    RHaaim = 48 * number;
                                    HazonIsh = 57.6 * number;
                                    Rambam = 45.6 * number;
                                    txtInfo.AppendText("מידה מקראית (בציווי ה' לנח על מעשה התיבה:" + "\u2028" + "''שלש מאות אמה ארך התבה, חמשים אמה רחבה, ושלשים אמה קומתה''). אף השם גומד הוא מקראי (''וַיַּעַשׂ לוֹ אֵהוּד חֶרֶב וְלָהּ שְׁנֵי פֵיוֹת, גֹּמֶד אָרְכָּהּ''). 'גרמידא' הוא שמה הארמי של מידה זו, כפי שמופיע (לעתים נדירות) בתלמוד." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("משמעות תיאורטית:" + "\u2028" + "אורך ידו של אדם בינוני מהמרפק ועד לקצה האצבע אמה" + "\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "אמה רגילה - 6 טפחים." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("ישנן 2 וריאציות על האמה הרגילה:" + "\u2028" + "'אמה שוחקת' ו'אמה עצבה'; כאשר משמעות 'שוחקת' - מרווחת, ומשמעות 'עצבה' - מצומצמת. האופן שבו מעריכים אמה הוא בהנחת ששה אגרופים קמוצים זה בצמידות לזה; האופן שבו מעריכים אמה שוחקת הוא בהרפייתם שלא יהיו צמודים, והאופן שבו מעריכים אמה עצבה הוא בהצמדת האגרופים בדחיקה. שיעור הסטייה של האמה השוחקת והאמה העצבה מהאמה הרגילה הוא בין 1 ס''מ ל-2 ס''מ בערך." + "\u2028");
                                    txtInfo.AppendText("בנוסף לאמה הרגילה, ישנה 'אמה בת חמישה טפחים' שאורכה (כפי שמובן משמה) הוא 5 טפחים, מה שמעניק לאמה הרגילה את הכינוי 'אמה בת ששה טפחים'." + "\u2028");
                                    txtInfo.AppendText("להלכה:" + "\u2028" + "רק האמות שנזכרות בציוויי התורה על כלי המשכן (שלחן לחם הפנם וכדומה) ועל מידות המזבח נמדדות ב5 טפחים; כל יתר האמות ההלכתיות בכל התורה נמדדות באמה בת ששה טפחים." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "גובה סוכה מקסימלי - 20 אמה. מידות שלחן לחם הפנים - ''אמתיים אורכו ואמה רוחבו ואמה וחצי קומתו''." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "ריס":
                                {
                                    // The distance rows keep the same column ratios: 12800 × 1.2 =
                                    // 15360 and 12800 × 0.95 = 12160.
                                    RHaaim = 12800 * number;
                                    HazonIsh = 15360 * number;
                                    Rambam = 12160 * number;
                                    txtInfo.AppendText("מידה תנאית למדידת מרחקים (חופפת מבחינת סדרי גודל למידה הרומית 'סטדיון' הקטנה מ'ריס'). כ-130 עד 150 מטר." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "1/7.5 מן המיל." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי:" + "\u2028" + "אין לה שימוש הלכתי בפני עצמה, בדרך כלל מובאת כפירוש ותרגום למידות אחרות" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "מיל":
                                {
                                    // 2000 'אמה' in each column: 96000 = 2000 × 48, 115200 = 2000
                                    // × 57.6 and 91200 = 2000 × 45.6.
                                    RHaaim = 96000 * number;
                                    HazonIsh = 115200 * number;
                                    Rambam = 91200 * number;
                                    txtInfo.AppendText("מידה תנאית למדידת מרחקים, כשמה של מידה רומאית מקבילה (וקטנה ממנה במעט)" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "2000 אמות" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "בשבת אסור להתרחק מתחום היישוב שבו נמצא האדם בתחילת השבת יותר ממיל. ישוב שהמרחק בינו לבין עיר מוקפת חומה מימות יהושע בן נון הוא מיל או פחות, קורא בפורים את המגילה ביום ט''ו באדר (בהצטרף תנאים נוספים)." + "\u2028");
                                }
                                break;
                            case "פרסה":
                                {
                                    // Four 'מיל' in the first two columns: 384000 = 4 × 96000 and
                                    // 460800 = 4 × 115200. With target 'קילומטר', one unit becomes
                                    // 3.84 and 4.608.
                                    RHaaim = 384000 * number;
                                    HazonIsh = 460800 * number;
                                    Rambam = 365000 * number;
                                    txtInfo.AppendText("מידה תנאית למדידת מרחקים; כשמה של מידה רומאית מקבילה (וגדולה ממנה בהרבה)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "4 מילים" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "(במידת זמן הנגזרת מפרסה) - אסור לאדם להתפלל כאשר הוא נזקק לנקביו; אם התפלל, יצא ידי חובת תפילה בתנאי שהוא יכול היה להתאפק משך זמן כשיעור הליכת פרסה." + "\u2028");

                                }
                                break;
                            default:
                                {
                                    // No message while the placeholder is still showing. The
                                    // opinion fields then keep whatever they last held, and those
                                    // values are still written out at the end.
                                    if (comboBoxFrom.Text != "בחר מידת חז''ל")
                                    {
                                        MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                    }
                                }
                                break;

                        }
                        // Rescales the centimetre values for the target unit. Example: 3 'אמה' to
                        // 'מטר' gives 144 / 100 = 1.44, 172.8 / 100 = 1.728 and 136.8 / 100 =
                        // 1.368.
                        switch (comboBoxTo.Text)
                        {
                            case "מילימטר":
                                {
                                    // Centimetres to millimetres multiplies by 10. For example, 2
                                    // 'אצבע' give 4 cm in the first column, shown as 40.
                                    RHaaim = RHaaim * 10;
                                    HazonIsh = HazonIsh * 10;
                                    Rambam = Rambam * 10;
                                }
                                break;
                            case "מטר":
                                {
                                    RHaaim = RHaaim / 100;
                                    HazonIsh = HazonIsh / 100;
                                    Rambam = Rambam / 100;
                                }
                                break;
                            // The factors are already in centimetres, so nothing changes.
                            case "סנטימטר":
                                { }
                                break;
                            case "קילומטר":
                                {
                                    // 100 cm per metre times 1000 metres per kilometre gives the
                                    // divisor 100000.
                                    RHaaim = RHaaim / 100000;
                                    HazonIsh = HazonIsh / 100000;
                                    Rambam = Rambam / 100000;
                                }
                                break;
                            default:
                                {
                                    // Silent for the placeholder, like the source-unit check
                                    // above.
                                    if (comboBoxTo.Text != "בחר מידה מודרנית")
                                    {
                                        MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                    }
                                }
                                break;
                        }
                    }
                    break;
                case "מידות נפח":
                    {
                        // Repeats the layout set for this category in
                        // comboBoxCategory_SelectedIndexChanged, so all three opinion rows stay
                        // visible while converting.
                        labelRHaaim.Text = "ר' חיים נאה";
                        labelHazonIsh.Show();
                        labelRambam.Show();
                        txtHazonIsh.Show();
                        txtRambam.Show();
                        // Volume factors give cubic centimetres. In the first column most rows are
                        // multiples of 'כביצה' (57.6): 'כגרוגרת' 19.2 is a third of it, 'כזית'
                        // 28.8 a half, 'רביעית' 86.4 one and a half, and 'לוג' 345.6 six.
                        switch (comboBoxFrom.Text)
                        {
                            case "קורטוב":
                                {
                                    // One sixty-fourth of 'לוג' in the first and third columns:
                                    // 345.6 / 64 = 5.4 and 300 / 64 = 4.6875.
                                    RHaaim = 5.4 * number;
                                    HazonIsh = 9.333 * number;
                                    Rambam = 4.6875 * number;
                                    txtInfo.AppendText("מידה תנאית - שיעור מועט, דומה ל'קורט'." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "1/64 לוג." + "\u2028");
                                }
                                break;
                            case "כגרוגרת":
                                {
                                    RHaaim = 19.2 * number;
                                    HazonIsh = 33.18 * number;
                                    Rambam = 15 * number;
                                    txtInfo.AppendText("מידה תנאית - נפח תאנה בינונית." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "1/3 ביצה" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "שיעור מינימלי לעירוב חצרות, כגרוגרת מאכל עבור כל אדם הדר בחצר. שיעור מינימלי להתחייב על הוצאת אוכלים מרשות לרשות ועל בישול בשבת - כגרוגרת." + "\u2028");
                                }
                                break;
                            case "כזית":
                                {
                                    RHaaim = 28.8 * number;
                                    HazonIsh = 49.77 * number;
                                    // The third column has no factor for 'כזית' and stores 0. With
                                    // a non-zero quantity, its result row then shows the 'no
                                    // opinion' message instead of 0.
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה תנאית - נפחו של זית בינוני." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "מחלוקת - יש אומרים (גאונים) כגודל הזיתים בארץ ישראל, יש אומרים (תוספות\u200F[16] ועוד) ששקול ל-1/2 ביצה, ויש אומרים (בדעת הרמב''ם ועוד, למנהג הספרדים) שהזית קטן מ-1/3 ביצה (מאחר הגרגורת גדולה מהזית ומידתה 1/3 ביצה). לפי שיטות שונות בהלכה (חזון אי''ש ועוד) הזית אינו מקושר באמצעות קבועי הכפלה לנפחים אחרים, אלא משוער בפני עצמו כגודל זית בינוני." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "שיעור מזערי של מאכל שיש לברך אחר אכילתו ברכה אחרונה הוא כזית. כמות מינימלית של בשר אדם מת כדי לטמא - כזית." + "\u2028");
                                }
                                break;
                            case "ככותבת":
                                {
                                    // Also 0 in the third column, which leads to the same 'no
                                    // opinion' message.
                                    RHaaim = 4.5 * number;
                                    HazonIsh = 2.4 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה תנאית - כתמרה שהחלה להתייבש, נפח תמר גדול." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדר הלכתית:" + "\u2028" + "בין שני זיתים לביצה" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "כמות המינימום של אכילה ביום הכיפורים שחייבים עליה - ככותבת הגסה. לדעת בית שמאי אין עוברים על איסור ''לא יראה'' בחמץ אלא בשיעור ככותבת." + "\u200F" + "\u2028");
                                }
                                break;
                            case "עוכלא":
                                {
                                    // 'עוכלא' and 'שמינית' share factors and note text. In the
                                    // first column 43.2 = 345.6 / 8, an eighth of 'לוג'.
                                    RHaaim = 43.2 * number;
                                    HazonIsh = 74.65 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה תנאיות למדידת נוזלים; עוכלא משמשת גם למשקל." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "1/8 לוג." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "שמינית":
                                {
                                    RHaaim = 43.2 * number;
                                    HazonIsh = 74.65 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה תנאיות למדידת נוזלים; עוכלא משמשת גם למשקל." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "1/8 לוג." + "\u2028");
                                }
                                break;
                            case "כביצה":
                                {
                                    RHaaim = 57.6 * number;
                                    HazonIsh = 99.53 * number;
                                    Rambam = 49.4 * number;
                                    txtInfo.AppendText("מידה תנאית; נפח ביצה." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "נפחה של ביצה בינונית כולל קליפתה. וריאציה שונה של מידה זו, שמשמשת בכמה הלכות, היא מדידת ביצה בינונית ללא קליפתה; ההפרש ביניהן מועט (כ-5%). כמו ה'כזית', אף 'כביצה' לשיטות מסוימות, אינו מקושר לשיעורים האחרים." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "שיעור מינימלי של אוכל לקבל טומאה הוא כביצה. לפי חלק מהפוסקים, לפני אכילת כמות כזאת של לחם, מתחייבים בנטילת ידיים." + "\u2028");
                                }
                                break;
                            case "רביעית":
                                {
                                    // One and a half eggs in the first column: 86.4 = 1.5 × 57.6.
                                    // The third column's chain of larger units builds on this
                                    // row's 75; for example, 'לוג' is 300 = 4 × 75.
                                    RHaaim = 86.4 * number;
                                    HazonIsh = 149.3 * number;
                                    Rambam = 75 * number;
                                    txtInfo.AppendText("שם תנאי - רביעית של לוג. משמש למדידת נוזלים שונים." + "\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028");
                                    txtInfo.AppendText("1/4 לוג (נפח של ביצה וחצי)" + "\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמא:" + "\u2028");
                                    txtInfo.AppendText("שיעור מינימלי של משקה שיש לברך אחר שתייתו ברכה אחרונה (שיעור ברכה אחרונה) הוא רביעית כמות מינימלית של דם אדם מת כדי לטמא - רביעית." + "\u2028");
                                }
                                break;
                            case "פרס":
                                {
                                    // The message box comes first, then all three fields become 0.
                                    // The result rows show 0 followed by the unit, and the 'no
                                    // opinion' message is not used because RHaaim is 0 too.
                                    MessageBox.Show("ישנה מחלוקת האם 3 ביצים או ארבע ביצים. חשב לפי פסיקתך במחלוקת");
                                    RHaaim = 0 * number;
                                    HazonIsh = 0 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("חצי ככר לחם סטנדרטית של ימי חז''ל (פירוש מילולי:" + "\u2028" + "'חצי', ולכן משמש לעתים גם כחציין של מידות אחרות, שנזכרות בסמוך לביטוי. גם המונח 'פלג' משמש לכך)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "מחלוקת בתלמוד, ואף בפסיקת ההלכה:" + "\u2028" + "יש שיטות (רמב''ם ועוד) הפוסקות ששיעורו 3 ביצים, ויש שיטות (רש''י ועוד) הפוסקות ששיעורו 4 ביצים." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "שיעור הפרנסה המינימלי המוטל על בני עיר לספק לעני המחזר על הפתחים - פרס - חצי ככר לחם." + "\u2028");
                                }
                                break;
                            case "ליטרא":
                                {
                                    // Two 'רביעית' in the first column: 172.8 = 2 × 86.4. The
                                    // third column has no factor and stores 0.
                                    RHaaim = 172.8 * number;
                                    HazonIsh = 298.6 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה תנאית למדידת נוזלים; נגזרת ממידה זו משמשת למשקל - ובה רוב שימוש חז''ל (בתיאורי מקרים של מקח וממכר של ירקות, בשר וכדומה)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "2 רביעיות לוג." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי:" + "\u2028" + "לא מובא כשיעור מינימלי או מקסימלי לקיום הלכה כלשהי, אך מוזכר בדיני שקילה, לגבי האופן שבו חנווני צריך לשקול ללקוחותיו; לדוגמה:" + "\u2028" + "''תנו רבנן:" + "\u2028" + "היה מבקש ממנו שלשה רבעי ליטרא, לא יאמר לו:" + "\u2028" + "'שקול לי שלשה רבעי ליטרא, אחת אחת', אלא שוקל ליטרא ומניח רביע ליטרא עם הבשר''." + "\u2028");
                                }
                                break;
                            // "רובע (קב)" is the same measure as "לוג" (6 eggs, a quarter of a קב).
                            case "לוג":
                            case "רובע (קב)":
                                {
                                    // Six eggs and four 'רביעית': 345.6 = 6 × 57.6 in the first
                                    // column, 300 = 4 × 75 in the third.
                                    RHaaim = 345.6 * number;
                                    HazonIsh = 597.2 * number;
                                    Rambam = 300 * number;
                                    txtInfo.AppendText("מידות תנאיות; לוג - שם כלי מדידה לנוזלים, רובע - קיצור של ''רובע הקב''." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "6 ביצים = 1/4 קב." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "\u2028" + " מקווה מי גשמים ששיעורו חסר מ-40 סאה, נפסל אם נפלו לתוכו 3 לוגים מים שאובים. \u2028" + " כמות מלח סדומית שהיו מערבים בקטורת שהיו מכינים לבית המקדש בכל שנה - רובע הקב." + "\u2028");
                                }
                                break;
                            case "קב":
                                {
                                    // Four 'לוג': 1382.4 = 4 × 345.6 and 1200 = 4 × 300.
                                    RHaaim = 1382.4 * number;
                                    HazonIsh = 2388.79 * number;
                                    Rambam = 1200 * number;
                                    txtInfo.AppendText("מידה תנאית - שם כלי מדידה (יבש)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "24 ביצים, 4 לוגים." + "\u2028");
                                }
                                break;
                            case "עומר":
                                {
                                    // A tenth of 'איפה' in the first and third columns: 24883.2 /
                                    // 10 = 2488.32 and 21600 / 10 = 2160.
                                    RHaaim = 2488.32 * number;
                                    HazonIsh = 4299.81 * number;
                                    Rambam = 2160 * number;
                                    txtInfo.AppendText("מידות מקראיות. " + "\u2028" + "העשרון נזכר פעמים רבות, למשל:" + "\u2028" + "''וְעִשָּׂרֹן סֹלֶת בָּלוּל בְּשֶׁמֶן כָּתִית...'' . " + "\u2028" + "עומר הוא מנת האוכל היומית לאדם, כמו שנאמר על ירידת המן:" + "\u2028" + "''וְהָעֹמֶר עֲשִׂרִית הָאֵיפָה הוּא''. " + "\u2028" + "נראה שהמידה קרויה על שם עומר שיבולים הנקצרים, ושווה לנפח עומר קצור ממוצע." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "1/10 איפה." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "\u2028" + "הפרשת חלה נעשית משיעור עיסה של עשירית האיפה, עומר." + "\u2028");
                                }
                                break;
                            case "הין":
                                {
                                    // Twelve 'לוג' in the first column, 4147.2 = 12 × 345.6, with
                                    // 0 in the third.
                                    RHaaim = 4147.2 * number;
                                    HazonIsh = 7166.36 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה מקראית לנוזלים - שם כלי מדידה (''מאזני צדק, אבני צדק, איפת צדק והין צדק יהיה לכם'')." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "12 לוג." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "\u2028" + "נסכים הבאים עם הקורבנות בבית המקדש:" + "\u2028" + "פר - חצי הין יין, איל (כבש בוגר) - שליש הין, כבש - רביעית הין." + "\u2028");
                                }
                                break;
                            case "סאה":
                                {
                                    // Six 'קב': 8294.4 = 6 × 1382.4 and 7200 = 6 × 1200.
                                    RHaaim = 8294.4 * number;
                                    HazonIsh = 14332.72 * number;
                                    Rambam = 7200 * number;
                                    txtInfo.AppendText("מידה תנאית - שם כלי מדידה (יבש)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "6 קבים. " + "\u2028" + "40 סאה=3 אמות מעוקבות." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "\u2028" + "כמות מי הגשמים המינימלית במקווה טהרה היא 40 סאה." + "\u2028");
                                }
                                break;
                            case "איפה":
                                {
                                    // Three 'סאה': 24883.2 = 3 × 8294.4 and 21600 = 3 × 7200.
                                    RHaaim = 24883.2 * number;
                                    HazonIsh = 42998.17 * number;
                                    Rambam = 21600 * number;
                                    txtInfo.AppendText("מידה מקראית (''לא יהיה לך בביתך איפה ואיפה גדולה וקטנה''; ''עשרת צמדי כרם יעשו בת אחת, וזרע חומר יעשה איפה''), שתיהן למדידת נפח יבש." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "3 סאים" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "לתך":
                                {
                                    RHaaim = 124420 * number;
                                    HazonIsh = 214990 * number;
                                    // In the third column 108000 = 5 × 21600, five 'איפה'.
                                    Rambam = 108000 * number;
                                    txtInfo.AppendText("מידה מקראית (''וחומר שעורים, ולתך שעורים'') למדידת תבואה." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "10 איפות" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "כור":
                                {
                                    RHaaim = 248830 * number;
                                    HazonIsh = 429980 * number;
                                    // In the third column 216000 = 10 × 21600, ten 'איפה'.
                                    Rambam = 216000 * number;
                                    txtInfo.AppendText("חומר - מידה מקראית (''חומר שעורים''); כור הוא שמה התנאי של מידה זו. משמשת למדידת תבואה." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית: " + "\u2028" + "10 איפות." + "\u2028");
                                }
                                break;
                            default:
                                {
                                    MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                }
                                break;
                        }
                        // Rescales cubic centimetres for the target. Example: 2 'רביעית' to 'ליטר'
                        // gives 172.8 / 1000 = 0.1728 in the first column and 150 / 1000 = 0.15 in
                        // the third.
                        switch (comboBoxTo.Text)
                        {
                            case "מטר מעוקב":
                                {
                                    // A cubic metre holds 100 × 100 × 100 = 1000000 cubic
                                    // centimetres.
                                    RHaaim = RHaaim / 1000000;
                                    HazonIsh = HazonIsh / 1000000;
                                    Rambam = Rambam / 1000000;
                                }
                                break;
                            case "סנטימטר מעוקב":
                                { }
                                break;
                            // A millilitre equals a cubic centimetre, so this case is empty like
                            // the one above.
                            case "מיליליטר":
                                { }
                                break;
                            case "ליטר":
                                {
                                    RHaaim = RHaaim / 1000;
                                    HazonIsh = HazonIsh / 1000;
                                    Rambam = Rambam / 1000;
                                }
                                break;
                            case "מילימטר מעוקב":
                                {
                                    // A cubic centimetre holds 10 × 10 × 10 = 1000 cubic
                                    // millimetres.
                                    RHaaim = RHaaim * 1000;
                                    HazonIsh = HazonIsh * 1000;
                                    Rambam = Rambam * 1000;
                                }
                                break;
                            default:
                                {
                                    MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                }
                                break;
                        }
                    }
                    break;
                case "מידות משקל":
                    {
                        // Weight sets only RHaaim, in grams; the rows for the other two fields are
                        // hidden by the category setup. Each factor is a simple multiple of an
                        // earlier one: 'איסר' 0.2 is eight 'פרוטה' of 0.025, then come 0.4, 0.8,
                        // 2.4 (three times 0.8), 4.8, 9.6, 19.2 and 38.4.
                        switch (comboBoxFrom.Text)
                        {
                            case "פרוטה":
                                {
                                    RHaaim = 0.025 * number;
                                    txtInfo.AppendText("מידה תנאית. " + "\u2028" + "סתם פרוטה בדברי חז''ל, היא משקל פרוטה של נחושת. " + "\u2028" + "מטבע קטן, ומשמש בביטויים בתור ערך זעיר: ''דין פרוטה כדין מאה מנה''." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "ערך הכסף המינימלי שניתן לקדש בו אשה (לדעת בית הלל, וכך ההלכה) הוא פרוטה. " + "\u2028" + "השווי המינימלי של תביעה ממונית בבית דין הוא פרוטה." + "\u2028");
                                }
                                break;
                            case "איסר":
                                {
                                    RHaaim = 0.2 * number;
                                    txtInfo.AppendText("מידה תנאית. " + "\u2028" + "נקרא גם ''איסר האיטלקי''. " + "\u2028" + "כמו הפרוטה, גם זה מטבע קטן וכך משמש בסיפורים שונים: ''שיבר את הפך לפניה, ובו איסר שמן''." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמא: " + "\u2028" + "לאיסר יש שימוש הלכתי בהגדרת גודלו של נקב הפוסל את האתרוג." + "\u2028");
                                }
                                break;
                            case "פונדיון":
                                {
                                    RHaaim = 0.4 * number;
                                    txtInfo.AppendText("שם תנאי" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי: " + "\u2028" + "אין שימוש הלכתי פשוט. מטבע המובאת רק בתיאור מקרים ובסיפורים, וכחלק מחישוב שיעורים אחרים (כגון: נפח ככר לחם סטנדרטית: ''ככר בפונדיון, מארבע סאין בסלע'', כלומר: ככר לחם העולה פונדיון, כאשר מחיר ארבע סאים קמח הוא סלע)." + "\u2028");
                                }
                                break;
                            case "מעה":
                                {
                                    // 'מעה' and 'גרה' share the factor 0.8.
                                    RHaaim = 0.8 * number;
                                    txtInfo.AppendText("שם תנאי." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי: " + "\u2028" + "אין שימוש הלכתי. מובא רק בתיאור מקרים ובסיפורים." + "\u2028");
                                }
                                break;
                            case "גרה":
                                {
                                    RHaaim = 0.8 * number;
                                    txtInfo.AppendText("שם מקראי" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי: " + "\u2028" + "אין שימוש הלכתי. מובא רק בתיאור מקרים ובסיפורים." + "\u2028");
                                }
                                break;
                            case "טרעפיק":
                                {
                                    // 'טרעפיק', 'איסתרא' and 'רבעת' share 2.4 g, three times 0.8.
                                    RHaaim = 2.4 * number;
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "איסתרא":
                                {
                                    RHaaim = 2.4 * number;
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "רבעת":
                                {
                                    RHaaim = 2.4 * number;
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "דינר":
                                {
                                    // 'דינר' and 'זוז' share 4.8 g, twice 2.4.
                                    RHaaim = 4.8 * number;
                                    txtInfo.AppendText("מידה תנאית" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "סכום החיוב בכתובתה של בתולה הוא 200 זוז (זוז=דינר)." + "\u2028");
                                }
                                break;
                            case "זוז":
                                {
                                    RHaaim = 4.8 * number;
                                    txtInfo.AppendText("מידה תנאית" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "סכום החיוב בכתובתה של בתולה הוא 200 זוז." + "\u2028");
                                }
                                break;
                            case "שקל":
                                {
                                    // 'שקל' and 'בקע' both convert at 9.6 g and append the same
                                    // note.
                                    RHaaim = 9.6 * number;
                                    txtInfo.AppendText("בקע - מידה מקראית, מחצית שקל הקודש - ומכאן שמה (בקיעה - שבירה, חלוקה). גם שקל הוא שם מקראי, אך הוא מתאר את מידת שקל הקודש; והשם ''שקל'' כמתאר יחידת בקע הוא תנאי." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "מצוות מחצית השקל (שקל הקודש) נעשית בערך שקל (חז''ל) (או בקע בלשון התורה)." + "\u2028");
                                }
                                break;
                            case "בקע":
                                {
                                    txtInfo.AppendText("בקע - מידה מקראית, מחצית שקל הקודש - ומכאן שמה (בקיעה - שבירה, חלוקה). גם שקל הוא שם מקראי, אך הוא מתאר את מידת שקל הקודש; והשם ''שקל'' כמתאר יחידת בקע הוא תנאי." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "מצוות מחצית השקל (שקל הקודש) נעשית בערך שקל (חז''ל) (או בקע בלשון התורה)." + "\u2028");
                                    RHaaim = 9.6 * number;
                                }
                                break;
                            case "סלע":
                                {
                                    // Twice 'שקל', 19.2 g. For example, 5 units give 96 g, or
                                    // 0.096 with target 'קילוגרם'.
                                    RHaaim = 19.2 * number;
                                    txtInfo.AppendText("סלע - שם תנאי. ''שקל'' ו''שקל הקודש'' - שמות מקראיים. מודד משקלות מטבעות כסף. " + "\u2028" + "לפי חלק מן השיטות, בשיעור חיובים מן התורה נמדד בכסף טהור, ובשיעור חיובים מדברי חכמים נמדד בסגסוגת של 1/8 כסף ו-7/8 נחושת. שני שלישי השקל המקראי נקראים פים. " + "\u2028" + "בתקופת התנאים, הוסיפו חז''ל למשקל השקל של התורה (''שקל הקודש'' או ''סלע'' בלשון חז''ל) חמישית מערכו. " + "\u2028" + "הפסוק קובע ''עשרים גרה השקל'' - לפי הטבלה לעיל גרה היא 0.8 גרם, ולפיכך שקל הקודש צריך להיות 16 גרם; אולם, כאמור, חז''ל הגדילו את השיעור הזה ב-20%, מה שגורם לכך שיהיה 19.2 גרם. יחד עם הסלע גדלה גם מחציתו - ה'בקע', וכך גדל שיעור הכסף שיש להביא במצוות מחצית השקל. אין מצוות מן התורה שמתייחסות לשיעור הקטן ממחצית שקל הקודש." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "''פדיון בן בכור'' נעשה בנתינת 5 סלעים לכהן." + "\u2028");
                                }
                                break;
                            case "דרכון":
                                {
                                    RHaaim = 38.4 * number;
                                    txtInfo.AppendText("שם תנאי" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי: " + "\u2028" + "אין שימוש הלכתי. מובא רק בתיאור מקרים ובסיפורים." + "\u2028");
                                }
                                break;
                            case "מנה":
                                {
                                    // 100 × 4.8, so one 'מנה' equals a hundred 'זוז' at 480 g.
                                    RHaaim = 480 * number;
                                    txtInfo.AppendText("שם תנאי. " + "\u2028" + "שוויו של המנה הוא מאה זוז." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "סכום החיוב בכתובתה של גרושה או אלמנה הוא מנה." + "\u2028");
                                }
                                break;
                        }

                        // Only RHaaim is rescaled from grams, since weight computes no other
                        // opinion.
                        switch (comboBoxTo.Text)
                        {
                            case "גרם":
                                { }
                                break;
                            case "מיליגרם":
                                {
                                    // Grams to milligrams multiplies by 1000. For example, 1
                                    // 'פרוטה' of 0.025 g is shown as 25.
                                    RHaaim = RHaaim * 1000;
                                }
                                break;
                            case "קילוגרם":
                                {
                                    RHaaim = RHaaim / 1000;
                                }
                                break;

                            default:
                                {
                                    MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                }
                                break;
                        }
                    }
                    break;
                case "מידות שטח":
                    {
                        // Only two opinions are computed for area. Rambam stays at the 0 that
                        // picking the category set, so the "no opinion" message shows.
                        switch (comboBoxFrom.Text)
                        {
                            // Area factors give square metres. In every row the second column is
                            // 1.44 times the first, the square of the 1.2 ratio between the length
                            // columns: 24 × 1.44 = 34.56.
                            case "בית רובע":
                                {
                                    RHaaim = number * 24;
                                    HazonIsh = number * 34.56;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח רובע הקב (ראה ''מידה טובה'' על רובע)" + "\u2028");
                                }
                                break;
                            case "בית קב":
                                {
                                    // Four 'בית רובע': 96 = 4 × 24 and 138.24 = 4 × 34.56.
                                    RHaaim = number * 96;
                                    HazonIsh = number * 138.24;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח קב (ראה ''מידה טובה'' על קב)" + "\u2028");
                                }
                                break;
                            case "בית סאה":
                                {
                                    // Six 'בית קב': 576 = 6 × 96 and 829.44 = 6 × 138.24.
                                    RHaaim = number * 576;
                                    HazonIsh = number * 829.44;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח סאה (ראה ''מידה טובה'' על סאה)" + "\u2028");
                                }
                                break;
                            case "בית גריוא":
                                {
                                    // Same factors and note text as 'בית סאה'.
                                    RHaaim = number * 576;
                                    HazonIsh = number * 829.44;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח סאה (ראה ''מידה טובה'' על סאה)" + "\u2028");
                                }
                                break;
                            case "בית סאתים":
                                {
                                    // Twice 'בית סאה': 1152 = 2 × 576 and 1658.88 = 2 × 829.44.
                                    RHaaim = number * 1152;
                                    HazonIsh = number * 1658.88;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח סאתים (שתי סאים) (ראה ''מידה טובה'' על סאה)" + "\u2028");
                                }
                                break;
                            case "בית כור":
                                {
                                    // Thirty 'בית סאה': 17280 = 30 × 576 and 24883.2 = 30 ×
                                    // 829.44.
                                    RHaaim = number * 17280;
                                    HazonIsh = number * 24883.2;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח כור (ראה ''מידה טובה'' על כור)" + "\u2028");
                                }
                                break;
                            default:
                                {
                                    MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                }
                                break;
                        }
                        // Rescales square metres for the target. Example: 1 'בית סאה' to 'דונם'
                        // gives 576 / 1000 = 0.576 and 0.82944; to 'סנטימטר רבוע' the first column
                        // becomes 5760000.
                        switch (comboBoxTo.Text)
                        {
                            case "מטר רבוע":
                                { }
                                break;
                            case "סנטימטר רבוע":
                                {
                                    RHaaim *= 10000;
                                    HazonIsh *= 10000;
                                }
                                break;
                            case "קילומטר רבוע":
                                {
                                    // A square kilometre is 1000 × 1000 square metres.
                                    RHaaim /= 1000000;
                                    HazonIsh /= 1000000;
                                }
                                break;
                            case "דונם":
                                {
                                    RHaaim /= 1000;
                                    HazonIsh /= 1000;
                                }
                                break;
                            default:
                                {
                                    MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                }
                                break;
                        }
                    }
                    break;
                default:
                    {
                        // With no category chosen, the click complains only once a quantity has
                        // been typed. The result boxes are still written below from the current
                        // field values.
                        if (txtNumber.Text != "כמות")
                        {
                            MessageBox.Show("אנא בחר קטגוריה מהרשימה");
                        }
                    } break;
            }
            // Each value is written with Convert.ToString, which uses the current culture's
            // decimal separator, followed by a space and the target unit's text.
            txtRHaaim.Text = Convert.ToString(RHaaim) + " " + comboBoxTo.Text;
            txtHazonIsh.Text = Convert.ToString(HazonIsh) + " " + comboBoxTo.Text;
            txtRambam.Text = Convert.ToString(Rambam) + " " + comboBoxTo.Text;
            // The 'no opinion' rule: Rambam exactly 0, RHaaim non-zero, and a category other than
            // weight, whose third row is hidden. Example: 2 'כזית' give RHaaim 57.6 and Rambam 0,
            // so the message replaces the number. With a quantity of 0 every value is 0, and all
            // three rows show 0 plus the unit.
            if (Rambam == 0 && RHaaim != 0 && comboBoxCategory.Text != "מידות משקל")
            {
                txtRambam.Text = "לרמב''ם אין דעה ביחידת מידה זו";
            }
        }

        /// <summary>
        /// Creates a new AboutBox1 on every click and shows it without blocking this form, so
        /// repeated clicks open several copies.
        /// </summary>
        private void אודותToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 abt = new AboutBox1();
            abt.Show();
        }

        private void btnCopyRHaaim_Click(object sender, EventArgs e)
        {
            // The empty-text check keeps Clipboard.SetText from being called with an empty string,
            // which it rejects with an exception. The copied text includes the unit suffix shown
            // in the box.
            if (txtRHaaim.Text != "")
            {
                Clipboard.SetText(txtRHaaim.Text);
            }
        }

        /// <summary>
        /// Copies the raw HazonIsh number without the unit suffix, unlike the first row's button.
        /// Whether there is anything to copy is judged from txtRHaaim, the one result box visible
        /// in every category.
        /// </summary>
        private void btnCopyHazonIsh_Click(object sender, EventArgs e)
        {
            if (txtRHaaim.Text != "")
            {
                Clipboard.SetText(Convert.ToString(HazonIsh));
            }
        }

        private void btnCopyRambam_Click(object sender, EventArgs e)
        {
            if (txtRHaaim.Text != "")
            {
                // When the third row shows the 'no opinion' message, Rambam is 0, so the clipboard
                // receives "0" rather than the message.
                Clipboard.SetText(Convert.ToString(Rambam));
            }
        }

        private void מדריךלהפעלהמהירהToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new Guide form without blocking. Each click creates another instance.
            Mida_Ceneged_Mida.Guide Guide = new Mida_Ceneged_Mida.Guide();
            Guide.Show();
        }

        /// <summary>
        /// Makes sure both required settings files exist, then applies them: the background color
        /// to the form and groupBox1, autoConvert to the convert button and the quantity box
        /// layout, and an optional saved font size to txtInfo. The files must be created before
        /// they are read, because FileMode.Open throws when a file is missing. The files are opened
        /// by bare name, so they resolve against the current working directory, which need not be
        /// the program's folder.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (File.Exists("BackColor.bin") == false)
            {
                // BinaryWriter.Write(string) stores a length prefix followed by the encoded text.
                // That is the layout BinaryReader.ReadString expects below, and the color menu
                // handler writes the same layout.
                FileStream fs = new FileStream("BackColor.bin", FileMode.Create, FileAccess.Write);
                BinaryWriter bw = new BinaryWriter(fs);
                bw.Write("Gainsboro");
                bw.Close();
                fs.Close();

            }
            if (File.Exists("autoConvert.bin") == false)
            {
                FileStream fs = new FileStream("autoConvert.bin", FileMode.Create, FileAccess.Write);
                BinaryWriter bw = new BinaryWriter(fs);
                // Write(bool) stores a single byte, read back with ReadBoolean. The default is
                // true, so on a first run conversions happen while typing and the convert button
                // stays hidden.
                bw.Write(true);
                bw.Close();
                fs.Close();

            }
            FileStream fsr = new FileStream("BackColor.bin", FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fsr);
            string colour = br.ReadString();
            // Closing the reader also closes fsr, so the same variable can then point to a new
            // stream for the second file.
            br.Close();
            fsr = new FileStream("autoConvert.bin", FileMode.Open, FileAccess.Read);
            br = new BinaryReader(fsr);
            autoConvert = br.ReadBoolean();
            br.Close();
            fsr.Close();
            // The color is stored as an HTML color: a known name such as "Gainsboro", or #RRGGBB
            // for a color the dialog gives without a name.
            Color back = ColorTranslator.FromHtml(colour);
            this.BackColor = back;
            groupBox1.BackColor = back;
            // With auto-conversion off the button is shown and the quantity box shrinks from 320
            // to 260 pixels. The box starts at x = 15 and so ends at 275, leaving room for the
            // 55-pixel button at x = 280, which ends at 335, where the full-width box would end.
            if (autoConvert == false)
            {
                buttonAutoConvert.Text = "הפעל חישוב אוטומטי";
                btnConvert.Visible = true;
                txtNumber.Size = new Size(260, 20);
                buttonAutoConvert.Image = Mida_Ceneged_Mida.Properties.Resources.AutoCalcAplly;
            }
            else
            {
                buttonAutoConvert.Text = "בטל חישוב אוטומטי";
                btnConvert.Visible = false;
                txtNumber.Size = new Size(320, 20);
                buttonAutoConvert.Image = Mida_Ceneged_Mida.Properties.Resources.AutoCalcCancel;
            }
            // FontSize.bin is optional: it appears after a font button is pressed and the reset
            // command removes it. ReadSingle reads the 4-byte float the font buttons write. The
            // saved size is applied without changing whether buttonPlus or buttonMinus is enabled.
            if (File.Exists("FontSize.bin") == true)
            {
                fsr = new FileStream("FontSize.bin", FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fsr);
                float size = br.ReadSingle();
                br.Close();
                fsr.Close();
                // A Font cannot be changed in place, so a new one is built with the same name,
                // style and unit and only the size replaced.
                txtInfo.Font = new Font(txtInfo.Font.Name, size, txtInfo.Font.Style, txtInfo.Font.Unit);
            }
        }

        /// <summary>
        /// Enlarges the notes font by 2 points per click and saves the new size. Only sizes below
        /// 24 are enlarged, and buttonPlus is disabled once the size goes past 24. Trace from the
        /// designer's 8.25: 10.25, 12.25, …, 22.25, then 24.25, which is above 24 and disables the
        /// button.
        /// </summary>
        private void buttonPlus_Click(object sender, EventArgs e)
        {
            float size = txtInfo.Font.Size;
            if (size < 24)
            {
                size += 2;
                txtInfo.Font = new Font(txtInfo.Font.Name, size, txtInfo.Font.Style, txtInfo.Font.Unit);
                if (size > 24)
                {
                    buttonPlus.Enabled = false;
                }
                if (size < 24)
                {
                    buttonMinus.Enabled = true;
                }
                FileStream fs;
                BinaryWriter bw;
                // OpenOrCreate does not truncate, but every write to this file is one 4-byte
                // float, so the old value is fully overwritten. A shorter write would leave old
                // bytes at the end.
                fs = new FileStream("FontSize.bin", FileMode.OpenOrCreate, FileAccess.Write);
                bw = new BinaryWriter(fs);
                bw.Write(size);
                fs.Close();
                bw.Close();
            }
        }

        /// <summary>
        /// Shrinks the notes font by 2 points per click from any size above 8.25, and re-enables
        /// buttonPlus when the result is below 24. Example: 10.25 becomes 8.25, which is not below
        /// 8.25, so buttonMinus stays enabled, and the next click fails the size &gt; 8.25F test
        /// and leaves the font as it is.
        /// </summary>
        private void buttonMinus_Click(object sender, EventArgs e)
        {
            float size = txtInfo.Font.Size;
            if (size > 8.25F)
            {
                size -= 2;
                txtInfo.Font = new Font(txtInfo.Font.Name, size, txtInfo.Font.Style, txtInfo.Font.Unit);
                if (size < 8.25F)
                {
                    buttonMinus.Enabled = false;
                }
                if (size < 24)
                {
                    buttonPlus.Enabled = true;
                }
            }
            // This save sits outside the size check, so every click rewrites FontSize.bin, even
            // one that left the size unchanged.
            FileStream fs;
            BinaryWriter bw;
            fs = new FileStream("FontSize.bin", FileMode.OpenOrCreate, FileAccess.Write);
            bw = new BinaryWriter(fs);
            bw.Write(size);
            fs.Close();
            bw.Close();
        }

        /// <summary>
        /// Lets the user pick a background color and saves it as an HTML color in the same
        /// length-prefixed format that MainForm_Load reads with ReadString.
        /// </summary>
        private void שנהצבערקעToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog's result is not checked. After Cancel, BackColorDialog.Color still holds
            // its previous value (Gainsboro from the designer until a color is picked), and that
            // value is saved and applied.
            BackColorDialog.ShowDialog();
            string temp = ColorTranslator.ToHtml(BackColorDialog.Color);
            FileStream fs = new FileStream("BackColor.bin", FileMode.Create, FileAccess.Write);
            BinaryWriter bw = new BinaryWriter(fs);
            bw.Write(temp);
            bw.Close();
            fs.Close();
            // The form takes the Color from the dialog directly. The group box gets the color
            // rebuilt from the saved text, which is the same path used at load time.
            this.BackColor = BackColorDialog.Color;
            Color back = ColorTranslator.FromHtml(temp);
            groupBox1.BackColor = back;
        }

        /// <summary>
        /// Resets the background to Gainsboro and the notes font to 8.25 pt, on screen and in the
        /// settings: BackColor.bin is rewritten and FontSize.bin removed, so that the next start
        /// keeps the designer's 8.25 pt. autoConvert.bin is left as it is.
        /// </summary>
        private void אפסהגדרותToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file is rewritten only if it already exists. If it is missing, MainForm_Load
            // creates it with the same 'Gainsboro' at the next start.
            if (File.Exists("BackColor.bin") == true)
            {
                FileStream fs = new FileStream("BackColor.bin", FileMode.Create, FileAccess.Write);
                BinaryWriter bw = new BinaryWriter(fs);
                bw.Write("Gainsboro");
                bw.Close();
                fs.Close();

            }
            this.BackColor = Color.Gainsboro;
            groupBox1.BackColor = Color.Gainsboro;
            float size = 8.25F;
            // This overload also carries over the GDI character set and vertical-font flag of the
            // current font, so only the size goes back to the designer's 8.25.
            txtInfo.Font = new Font(txtInfo.Font.Name, size, txtInfo.Font.Style, txtInfo.Font.Unit, txtInfo.Font.GdiCharSet, txtInfo.Font.GdiVerticalFont);
            // File.Delete does not throw when the file is already absent, so running the reset
            // twice in a row works.
            File.Delete("FontSize.bin");
            // The size is now far below 24, so enlarging is allowed again. buttonMinus is left as
            // it was.
            buttonPlus.Enabled = true;
        }

        /// <summary>
        /// Raised on every change to the quantity text: typing, the placeholder being cleared by a
        /// click, and the category handler putting the placeholder back. It parses the text into
        /// the number field. Only when autoConvert is set does it recompute the three results,
        /// using the same factor tables as btnConvert_Click but without writing notes.
        /// </summary>
        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
            // TryParse uses the current culture and sets number to 0 when the text is not a
            // number, so the conversion below then runs with 0.
            if (double.TryParse(txtNumber.Text, out number) == true)
            {
                number = double.Parse(txtNumber.Text);
            }
            else
            {
                // Empty text, "0" and the placeholder produce no message. Any other text that does
                // not parse raises the message on that keystroke, for example a lone "-" typed at
                // the start of a negative number.
                if (txtNumber.Text != "" && txtNumber.Text != "0" && txtNumber.Text != "כמות")
                {
                    MessageBox.Show("אנא כתוב מספר להמרה");
                }
            }
            // The tables below must stay identical to those in btnConvert_Click and
            // comboBoxFrom_SelectedIndexChanged. A factor changed in one handler only would make
            // the result depend on which event ran last.
            if (autoConvert == true)
            {
                switch (comboBoxCategory.Text)
                {
                    case "מידות אורך":
                        {
                            // Only the numbers are computed here. txtInfo keeps whatever note
                            // comboBoxFrom_SelectedIndexChanged or the button last wrote for the
                            // chosen unit.
                            switch (comboBoxFrom.Text)
                            {
                                case "אצבע":
                                    {
                                        RHaaim = 2 * number;
                                        HazonIsh = 2.4 * number;
                                        Rambam = 1.9 * number;
                                    }
                                    break;
                                case "טפח":
                                    {
                                        RHaaim = 8 * number;
                                        HazonIsh = 9.6 * number;
                                        Rambam = 7.6 * number;
                                    }
                                    break;
                                case "סיט":
                                    {
                                        RHaaim = 8 * number;
                                        HazonIsh = 9.6 * number;
                                        Rambam = 7.6 * number;
                                    }
                                    break;
                                case "זרת":
                                    {
                                        RHaaim = 24 * number;
                                        HazonIsh = 28.8 * number;
                                        Rambam = 22.8 * number;
                                    }
                                    break;
                                case "אמה":
                                    {
                                        RHaaim = 48 * number;
                                        HazonIsh = 57.6 * number;
                                        Rambam = 45.6 * number;
                                    }
                                    break;
                                case "ריס":
                                    {
                                        RHaaim = 12800 * number;
                                        HazonIsh = 15360 * number;
                                        Rambam = 12160 * number;
                                    }
                                    break;
                                case "מיל":
                                    {
                                        RHaaim = 96000 * number;
                                        HazonIsh = 115200 * number;
                                        Rambam = 91200 * number;
                                    }
                                    break;
                                case "פרסה":
                                    {
                                        RHaaim = 384000 * number;
                                        HazonIsh = 460800 * number;
                                        Rambam = 365000 * number;
                                    }
                                    break;
                                default:
                                    {
                                        // Because of the placeholder check, typing a quantity
                                        // before picking a unit raises no message.
                                        if (comboBoxFrom.Text != "בחר מידת חז''ל")
                                        {
                                            MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                        }
                                    }
                                    break;

                            }
                            // Length is rescaled with the same values as in the button handler:
                            // 'מטר' divides by 100, 'קילומטר' by 100000, and 'מילימטר' multiplies
                            // by 10.
                            switch (comboBoxTo.Text)
                            {
                                case "מילימטר":
                                    {
                                        RHaaim = RHaaim * 10;
                                        HazonIsh = HazonIsh * 10;
                                        Rambam = Rambam * 10;
                                    }
                                    break;
                                case "מטר":
                                    {
                                        RHaaim = RHaaim / 100;
                                        HazonIsh = HazonIsh / 100;
                                        Rambam = Rambam / 100;
                                    }
                                    break;
                                case "סנטימטר":
                                    { }
                                    break;
                                case "קילומטר":
                                    {
                                        RHaaim = RHaaim / 100000;
                                        HazonIsh = HazonIsh / 100000;
                                        Rambam = Rambam / 100000;
                                    }
                                    break;
                                default:
                                    {
                                        if (comboBoxTo.Text != "בחר מידה מודרנית")
                                        {
                                            MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                    case "מידות נפח":
                        {
                            // Shows the second and third rows again for volume each time the
                            // quantity changes, as the button handler does.
                            labelRHaaim.Text = "ר' חיים נאה";
                            labelHazonIsh.Show();
                            labelRambam.Show();
                            txtHazonIsh.Show();
                            txtRambam.Show();
                            switch (comboBoxFrom.Text)
                            {
                                case "קורטוב":
                                    {
                                        RHaaim = 5.4 * number;
                                        HazonIsh = 9.333 * number;
                                        Rambam = 4.6875 * number;
                                    }
                                    break;
                                case "כגרוגרת":
                                    {
                                        RHaaim = 19.2 * number;
                                        HazonIsh = 33.18 * number;
                                        Rambam = 15 * number;
                                    }
                                    break;
                                case "כזית":
                                    {
                                        RHaaim = 28.8 * number;
                                        HazonIsh = 49.77 * number;
                                        Rambam = 0 * number;
                                    }
                                    break;
                                case "ככותבת":
                                    {
                                        RHaaim = 4.5 * number;
                                        HazonIsh = 2.4 * number;
                                        Rambam = 0 * number;
                                    }
                                    break;
                                case "עוכלא":
                                    {
                                        RHaaim = 43.2 * number;
                                        HazonIsh = 74.65 * number;
                                        Rambam = 0 * number;
                                    }
                                    break;
                                case "שמינית":
                                    {
                                        RHaaim = 43.2 * number;
                                        HazonIsh = 74.65 * number;
                                        Rambam = 0 * number;
                                    }
                                    break;
                                case "כביצה":
                                    {
                                        RHaaim = 57.6 * number;
                                        HazonIsh = 99.53 * number;
                                        Rambam = 49.4 * number;
                                    }
                                    break;
                                case "רביעית":
                                    {
                                        RHaaim = 86.4 * number;
                                        HazonIsh = 149.3 * number;
                                        Rambam = 75 * number;
                                    }
                                    break;
                                // With 'פרס' selected and auto-conversion on, each change to the
                                // quantity text brings up this message box again before the zeros
                                // are stored.
                                case "פרס":
                                    {
                                        MessageBox.Show("ישנה מחלוקת האם 3 ביצים או ארבע ביצים. חשב לפי פסיקתך במחלוקת");
                                        RHaaim = 0 * number;
                                        HazonIsh = 0 * number;
                                        Rambam = 0 * number;
                                    }
                                    break;
                                case "ליטרא":
                                    {
                                        RHaaim = 172.8 * number;
                                        HazonIsh = 298.6 * number;
                                        Rambam = 0 * number;
                                    }
                                    break;
                                // The two texts share one block, as in the other handlers.
                                case "לוג":
                                case "רובע (קב)":
                                    {
                                        RHaaim = 345.6 * number;
                                        HazonIsh = 597.2 * number;
                                        Rambam = 300 * number;
                                    }
                                    break;
                                case "קב":
                                    {
                                        RHaaim = 1382.4 * number;
                                        HazonIsh = 2388.79 * number;
                                        Rambam = 1200 * number;
                                    }
                                    break;
                                case "עומר":
                                    {
                                        RHaaim = 2488.32 * number;
                                        HazonIsh = 4299.81 * number;
                                        Rambam = 2160 * number;
                                    }
                                    break;
                                case "הין":
                                    {
                                        RHaaim = 4147.2 * number;
                                        HazonIsh = 7166.36 * number;
                                        Rambam = 0 * number;
                                    }
                                    break;
                                case "סאה":
                                    {
                                        RHaaim = 8294.4 * number;
                                        HazonIsh = 14332.72 * number;
                                        Rambam = 7200 * number;
                                    }
                                    break;
                                case "איפה":
                                    {
                                        RHaaim = 24883.2 * number;
                                        HazonIsh = 42998.17 * number;
                                        Rambam = 21600 * number;
                                    }
                                    break;
                                case "לתך":
                                    {
                                        RHaaim = 124420 * number;
                                        HazonIsh = 214990 * number;
                                        Rambam = 108000 * number;
                                    }
                                    break;
                                case "כור":
                                    {
                                        RHaaim = 248830 * number;
                                        HazonIsh = 429980 * number;
                                        Rambam = 216000 * number;
                                    }
                                    break;
                                default:
                                    {
                                        if (comboBoxFrom.Text != "בחר מידת חז''ל")
                                        {
                                            MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                        }
                                    }
                                    break;
                            }
                            // Both default branches here stay silent for the placeholders, so
                            // typing before the units are picked raises no message.
                            switch (comboBoxTo.Text)
                            {
                                case "מטר מעוקב":
                                    {
                                        RHaaim = RHaaim / 1000000;
                                        HazonIsh = HazonIsh / 1000000;
                                        Rambam = Rambam / 1000000;
                                    }
                                    break;
                                case "סנטימטר מעוקב":
                                    { }
                                    break;
                                case "מיליליטר":
                                    { }
                                    break;
                                case "ליטר":
                                    {
                                        RHaaim = RHaaim / 1000;
                                        HazonIsh = HazonIsh / 1000;
                                        Rambam = Rambam / 1000;
                                    }
                                    break;
                                case "מילימטר מעוקב":
                                    {
                                        RHaaim = RHaaim * 1000;
                                        HazonIsh = HazonIsh * 1000;
                                        Rambam = Rambam * 1000;
                                    }
                                    break;
                                default:
                                    {
                                        if (comboBoxTo.Text != "בחר מידה מודרנית")
                                        {
                                            MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                    case "מידות משקל":
                        {
                            // Weight again sets only RHaaim. This source switch has no default
                            // branch, so no message appears for a unit that is not picked.
                            switch (comboBoxFrom.Text)
                            {
                                case "פרוטה":
                                    {
                                        RHaaim = 0.025 * number;
                                    }
                                    break;
                                case "איסר":
                                    {
                                        RHaaim = 0.2 * number;
                                    }
                                    break;
                                case "פונדיון":
                                    {
                                        RHaaim = 0.4 * number;
                                    }
                                    break;
                                case "מעה":
                                    {
                                        RHaaim = 0.8 * number;
                                    }
                                    break;
                                case "גרה":
                                    {
                                        RHaaim = 0.8 * number;
                                    }
                                    break;
                                case "טרעפיק":
                                    {
                                        RHaaim = 2.4 * number;
                                    }
                                    break;
                                case "איסתרא":
                                    {
                                        RHaaim = 2.4 * number;
                                    }
                                    break;
                                case "רבעת":
                                    {
                                        RHaaim = 2.4 * number;
                                    }
                                    break;
                                case "דינר":
                                    {
                                        RHaaim = 4.8 * number;
                                    }
                                    break;
                                case "זוז":
                                    {
                                        RHaaim = 4.8 * number;
                                    }
                                    break;
                                case "שקל":
                                    {
                                        RHaaim = 9.6 * number;
                                    }
                                    break;
                                case "בקע":
                                    {
                                        RHaaim = 9.6 * number;
                                    }
                                    break;
                                case "סלע":
                                    {
                                        RHaaim = 19.2 * number;
                                    }
                                    break;
                                case "דרכון":
                                    {
                                        RHaaim = 38.4 * number;
                                    }
                                    break;
                                case "מנה":
                                    {
                                        RHaaim = 480 * number;
                                    }
                                    break;
                            }

                            // Gram base: 'מיליגרם' multiplies by 1000 and 'קילוגרם' divides by
                            // 1000.
                            switch (comboBoxTo.Text)
                            {
                                case "גרם":
                                    { }
                                    break;
                                case "מיליגרם":
                                    {
                                        RHaaim = RHaaim * 1000;
                                    }
                                    break;
                                case "קילוגרם":
                                    {
                                        RHaaim = RHaaim / 1000;
                                    }
                                    break;
                                default:
                                    {
                                        if (comboBoxTo.Text != "בחר מידה מודרנית")
                                        {
                                            MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                    case "מידות שטח":
                        {
                            // Area computes the first two columns only. Rambam keeps the 0 set by
                            // the category reset.
                            switch (comboBoxFrom.Text)
                            {
                                case "בית רובע":
                                    {
                                        RHaaim = number * 24;
                                        HazonIsh = number * 34.56;
                                    }
                                    break;
                                case "בית קב":
                                    {
                                        RHaaim = number * 96;
                                        HazonIsh = number * 138.24;
                                    }
                                    break;
                                case "בית סאה":
                                    {
                                        RHaaim = number * 576;
                                        HazonIsh = number * 829.44;
                                    }
                                    break;
                                case "בית גריוא":
                                    {
                                        RHaaim = number * 576;
                                        HazonIsh = number * 829.44;
                                    }
                                    break;
                                case "בית סאתים":
                                    {
                                        RHaaim = number * 1152;
                                        HazonIsh = number * 1658.88;
                                    }
                                    break;
                                case "בית כור":
                                    {
                                        RHaaim = number * 17280;
                                        HazonIsh = number * 24883.2;
                                    }
                                    break;
                                default:
                                    {
                                        if (comboBoxFrom.Text != "בחר מידת חז''ל")
                                        {
                                            MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                        }
                                    }
                                    break;
                            }
                            // 'דונם' divides square metres by 1000 and 'קילומטר רבוע' by 1000000.
                            switch (comboBoxTo.Text)
                            {
                                case "מטר רבוע":
                                    { }
                                    break;
                                case "סנטימטר רבוע":
                                    {
                                        RHaaim *= 10000;
                                        HazonIsh *= 10000;
                                    }
                                    break;
                                case "קילומטר רבוע":
                                    {
                                        RHaaim /= 1000000;
                                        HazonIsh /= 1000000;
                                    }
                                    break;
                                case "דונם":
                                    {
                                        RHaaim /= 1000;
                                        HazonIsh /= 1000;
                                    }
                                    break;
                                default:
                                    {
                                        if (comboBoxTo.Text != "בחר מידה מודרנית")
                                        {
                                            MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                    default:
                        {
                            // With no category chosen, any quantity text other than the
                            // placeholder raises this message on each change.
                            if (txtNumber.Text != "כמות")
                            {
                                MessageBox.Show("אנא בחר קטגוריה מהרשימה");
                            }
                        } break;
                }
                // Results are written only once a target unit is chosen. While comboBoxTo still
                // shows its placeholder, the result boxes keep their earlier text, which the
                // category handlers empty.
                if (comboBoxTo.Text != "בחר מידה מודרנית")
                {
                    txtRHaaim.Text = Convert.ToString(RHaaim) + " " + comboBoxTo.Text;
                    txtHazonIsh.Text = Convert.ToString(HazonIsh) + " " + comboBoxTo.Text;
                    txtRambam.Text = Convert.ToString(Rambam) + " " + comboBoxTo.Text;
                    // Tested after the numbers are written, so the message overwrites the "0" text
                    // just assigned to the third row.
                    if (Rambam == 0 && RHaaim != 0 && comboBoxCategory.Text != "מידות משקל")
                    {
                        txtRambam.Text = "לרמב''ם אין דעה ביחידת מידה זו";
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the results and rewrites the note in txtInfo whenever a source unit is
        /// picked, and also, through comboBoxTo_SelectedIndexChanged, whenever a target unit is
        /// picked. Unlike txtNumber_TextChanged it runs whatever autoConvert holds, so picking
        /// units updates the results even when the convert button is in use.
        /// </summary>
        private void comboBoxFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (double.TryParse(txtNumber.Text, out number) == true)
            {
                number = double.Parse(txtNumber.Text);
            }
            else
            {
                // Only the placeholder is exempt here, so picking a unit while the quantity box is
                // empty raises the message. number is then 0 and the conversion still runs.
                if (txtNumber.Text != "כמות")
                {
                    MessageBox.Show("אנא כתוב מספר להמרה");
                }
            }

            // Cleared because each case below appends its note.
            txtInfo.Text = null;
            switch (comboBoxCategory.Text)
            {
                case "מידות אורך":
                    {
                        // Each case sets the centimetre values and appends the unit's note. This
                        // note text is a separate copy of the one in btnConvert_Click, so a
                        // wording change must be made in both.
                        switch (comboBoxFrom.Text)
                        {
                            case "אצבע":
                                {
                                    RHaaim = 2 * number;
                                    HazonIsh = 2.4 * number;
                                    Rambam = 1.9 * number;
                                    txtInfo.AppendText("אצבע ואגודל, הם מידות תנאיות. משמעות תאורטית - רוחב אצבעו של אדם." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרותיהם:" + "\u2028" + "מידת רוחב אגודלו של אדם בינוני בחלק הרחב מעל הפרק האמצעי של האגודל. בהתאם לשיטת הרב חיים נאה, הכוונה היא לעובי האגודל, בצורה המאפשרת מדידה מהירה על ידי הצבת שני האגודלים על השולחן ובכל פעם העברת האגודל האחורי קדימה." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים לדוגמה:" + "\u2028" + "אורך חוטי הציצית. יש אומרים 4 אגודלים ויש אומרים 12 אגודלים.");
                                    txtInfo.AppendText("\u2028");

                                }
                                break;
                            case "טפח":
                                {
                                    RHaaim = 8 * number;
                                    HazonIsh = 9.6 * number;
                                    Rambam = 7.6 * number;
                                    txtInfo.AppendText("טפח (טפחא), פשך – מידה מקראית. בציווי על בניית שולחן לחם הפנים שבמשכן נצטווה משה ''ועשית לו מסגרת טפח סביב''. בארמית לעתים מכונה 'טפחא', ולעתים (נדירות) 'פשך'." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("משמעות תיאורטית:" + "\u2028" + "רוחב אגרוף קמוץ" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "4 אצבעות" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמא:" + "\u2028" + "בארבעת המינים - ארוך מינימלי של הדס וערבה הוא 3 טפחים, ואורך מינימלי ללולב 4 טפחים. רוחב מינימלי של סוכה הוא 7 טפחים, וגובהה לפחות 10 טפחים" + "\u2028");
                                }
                                break;
                            case "סיט":
                                {
                                    RHaaim = 8 * number;
                                    HazonIsh = 9.6 * number;
                                    Rambam = 7.6 * number;
                                    txtInfo.AppendText("מידה תנאית שמובאת בעיקר במדידות הקשורות לבגים ואריגים" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("משמעות תיאורטית:" + "\u2028" + "רוחב מתיחה מסוימת באזור היד; על פי המקובל - המרחק שבין האצבע לאמה כשהן פשוקות. כך היה מקובל למדוד צורכי תפירה בתקופה ההיא בהלכה משמשת גם המידה 'מלוא רוחב הסיט כפול' הנמדדת מקצה הבוהן לקצה האצבע במתיחה מקסימלית, ושיעורה שני טפחים. " + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "ההגדרה המקובלת - המרחק שבין האצבע לאמה במתיחה מקסימלית. יש מחכמי ישראל המבדילים בין הווריאציות השונות וקובעים ש'רוחב הסיט' ו'מלוא רוחב הסיט' הוא כמקובל, אך 'מלוא הסיט' הוא שיעור שישית זרת שהוא 2 אצבעות (חלק מהגאונים והרמב''ם), או שיעור שליש זרת שהוא 4 אצבעות (גאונים אחרים)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "גוזז צמר בשבת חייב חטאת אם גזז כמות צמר שאפשר לטוות ממנה חוט שארכו לפחות פעמיים רוחב הסיט. אורג שני חוטים בשבת חייב חטאת אם ארג כמלוא הסיט." + "\u2028");
                                }
                                break;
                            case "זרת":
                                {
                                    RHaaim = 24 * number;
                                    HazonIsh = 28.8 * number;
                                    Rambam = 22.8 * number;
                                    txtInfo.AppendText("מידה מקראית. 'זרתא' הוא שמה הארמי של מידה זו." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("משמעות תאורטית:" + "\u2028" + "המרחק בין האגודל לזרת במתיחת יד מקסימלית. אפשרות נוספת:" + "\u2028" + "האמה היא הארוכה באצבעות והזרת היא הקצרה, ע''כ מידת 'זרת' נקבעה להיות חצי ממידת ה'אמה'." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "חצי אמה ('אמה בת שישה טפחים')" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמא:" + "\u2028" + "מידות החושן - ''זרת אורכו וזרת רוחבו''" + "\u2028");

                                }
                                break;
                            case "אמה":
                                {
                                    RHaaim = 48 * number;
                                    HazonIsh = 57.6 * number;
                                    Rambam = 45.6 * number;
                                    txtInfo.AppendText("מידה מקראית (בציווי ה' לנח על מעשה התיבה:" + "\u2028" + "''שלש מאות אמה ארך התבה, חמשים אמה רחבה, ושלשים אמה קומתה''). אף השם גומד הוא מקראי (''וַיַּעַשׂ לוֹ אֵהוּד חֶרֶב וְלָהּ שְׁנֵי פֵיוֹת, גֹּמֶד אָרְכָּהּ''). 'גרמידא' הוא שמה הארמי של מידה זו, כפי שמופיע (לעתים נדירות) בתלמוד." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("משמעות תיאורטית:" + "\u2028" + "אורך ידו של אדם בינוני מהמרפק ועד לקצה האצבע אמה" + "\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "אמה רגילה - 6 טפחים." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("ישנן 2 וריאציות על האמה הרגילה:" + "\u2028" + "'אמה שוחקת' ו'אמה עצבה'; כאשר משמעות 'שוחקת' - מרווחת, ומשמעות 'עצבה' - מצומצמת. האופן שבו מעריכים אמה הוא בהנחת ששה אגרופים קמוצים זה בצמידות לזה; האופן שבו מעריכים אמה שוחקת הוא בהרפייתם שלא יהיו צמודים, והאופן שבו מעריכים אמה עצבה הוא בהצמדת האגרופים בדחיקה. שיעור הסטייה של האמה השוחקת והאמה העצבה מהאמה הרגילה הוא בין 1 ס''מ ל-2 ס''מ בערך." + "\u2028");
                                    txtInfo.AppendText("בנוסף לאמה הרגילה, ישנה 'אמה בת חמישה טפחים' שאורכה (כפי שמובן משמה) הוא 5 טפחים, מה שמעניק לאמה הרגילה את הכינוי 'אמה בת ששה טפחים'." + "\u2028");
                                    txtInfo.AppendText("להלכה:" + "\u2028" + "רק האמות שנזכרות בציוויי התורה על כלי המשכן (שלחן לחם הפנם וכדומה) ועל מידות המזבח נמדדות ב5 טפחים; כל יתר האמות ההלכתיות בכל התורה נמדדות באמה בת ששה טפחים." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "גובה סוכה מקסימלי - 20 אמה. מידות שלחן לחם הפנים - ''אמתיים אורכו ואמה רוחבו ואמה וחצי קומתו''." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "ריס":
                                {
                                    RHaaim = 12800 * number;
                                    HazonIsh = 15360 * number;
                                    Rambam = 12160 * number;
                                    txtInfo.AppendText("מידה תנאית למדידת מרחקים (חופפת מבחינת סדרי גודל למידה הרומית 'סטדיון' הקטנה מ'ריס'). כ-130 עד 150 מטר." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "1/7.5 מן המיל." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי:" + "\u2028" + "אין לה שימוש הלכתי בפני עצמה, בדרך כלל מובאת כפירוש ותרגום למידות אחרות" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "מיל":
                                {
                                    RHaaim = 96000 * number;
                                    HazonIsh = 115200 * number;
                                    Rambam = 91200 * number;
                                    txtInfo.AppendText("מידה תנאית למדידת מרחקים, כשמה של מידה רומאית מקבילה (וקטנה ממנה במעט)" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "2000 אמות" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "בשבת אסור להתרחק מתחום היישוב שבו נמצא האדם בתחילת השבת יותר ממיל. ישוב שהמרחק בינו לבין עיר מוקפת חומה מימות יהושע בן נון הוא מיל או פחות, קורא בפורים את המגילה ביום ט''ו באדר (בהצטרף תנאים נוספים)." + "\u2028");
                                }
                                break;
                            case "פרסה":
                                {
                                    RHaaim = 384000 * number;
                                    HazonIsh = 460800 * number;
                                    Rambam = 365000 * number;
                                    txtInfo.AppendText("מידה תנאית למדידת מרחקים; כשמה של מידה רומאית מקבילה (וגדולה ממנה בהרבה)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "4 מילים" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "(במידת זמן הנגזרת מפרסה) - אסור לאדם להתפלל כאשר הוא נזקק לנקביו; אם התפלל, יצא ידי חובת תפילה בתנאי שהוא יכול היה להתאפק משך זמן כשיעור הליכת פרסה." + "\u2028");

                                }
                                break;
                            default:
                                {
                                    // Silent for the placeholder, which
                                    // comboBoxCategory_TextChanged puts back after a category
                                    // change.
                                    if (comboBoxFrom.Text != "בחר מידת חז''ל")
                                    {
                                        MessageBox.Show("בחר יחידת מידה מהרשימה");
                                    }
                                }
                                break;

                        }
                        // Rescaling uses the same values as in the other handlers. For example,
                        // picking 'קילומטר' while 'פרסה' and a quantity of 1 are set shows 3.84 in
                        // the first row.
                        switch (comboBoxTo.Text)
                        {
                            case "מילימטר":
                                {
                                    RHaaim = RHaaim * 10;
                                    HazonIsh = HazonIsh * 10;
                                    Rambam = Rambam * 10;
                                }
                                break;
                            case "מטר":
                                {
                                    RHaaim = RHaaim / 100;
                                    HazonIsh = HazonIsh / 100;
                                    Rambam = Rambam / 100;
                                }
                                break;
                            case "סנטימטר":
                                { }
                                break;
                            case "קילומטר":
                                {
                                    RHaaim = RHaaim / 100000;
                                    HazonIsh = HazonIsh / 100000;
                                    Rambam = Rambam / 100000;
                                }
                                break;
                            default:
                                {
                                    if (comboBoxTo.Text != "בחר מידה מודרנית")
                                    {
                                        MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                    }
                                }
                                break;
                        }
                    }
                    break;
                case "מידות נפח":
                    {
                        // Shows the second and third rows again for volume, as the other two
                        // handlers do.
                        labelRHaaim.Text = "ר' חיים נאה";
                        labelHazonIsh.Show();
                        labelRambam.Show();
                        txtHazonIsh.Show();
                        txtRambam.Show();
                        switch (comboBoxFrom.Text)
                        {
                            case "קורטוב":
                                {
                                    RHaaim = 5.4 * number;
                                    HazonIsh = 9.333 * number;
                                    Rambam = 4.6875 * number;
                                    txtInfo.AppendText("מידה תנאית - שיעור מועט, דומה ל'קורט'." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "1/64 לוג." + "\u2028");
                                }
                                break;
                            case "כגרוגרת":
                                {
                                    RHaaim = 19.2 * number;
                                    HazonIsh = 33.18 * number;
                                    Rambam = 15 * number;
                                    txtInfo.AppendText("מידה תנאית - נפח תאנה בינונית." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "1/3 ביצה" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "שיעור מינימלי לעירוב חצרות, כגרוגרת מאכל עבור כל אדם הדר בחצר. שיעור מינימלי להתחייב על הוצאת אוכלים מרשות לרשות ועל בישול בשבת - כגרוגרת." + "\u2028");
                                }
                                break;
                            case "כזית":
                                {
                                    RHaaim = 28.8 * number;
                                    HazonIsh = 49.77 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה תנאית - נפחו של זית בינוני." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "מחלוקת - יש אומרים (גאונים) כגודל הזיתים בארץ ישראל, יש אומרים (תוספות\u200F[16] ועוד) ששקול ל-1/2 ביצה, ויש אומרים (בדעת הרמב''ם ועוד, למנהג הספרדים) שהזית קטן מ-1/3 ביצה (מאחר הגרגורת גדולה מהזית ומידתה 1/3 ביצה). לפי שיטות שונות בהלכה (חזון אי''ש ועוד) הזית אינו מקושר באמצעות קבועי הכפלה לנפחים אחרים, אלא משוער בפני עצמו כגודל זית בינוני." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "שיעור מזערי של מאכל שיש לברך אחר אכילתו ברכה אחרונה הוא כזית. כמות מינימלית של בשר אדם מת כדי לטמא - כזית." + "\u2028");
                                }
                                break;
                            case "ככותבת":
                                {
                                    RHaaim = 4.5 * number;
                                    HazonIsh = 2.4 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה תנאית - כתמרה שהחלה להתייבש, נפח תמר גדול." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדר הלכתית:" + "\u2028" + "בין שני זיתים לביצה" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "כמות המינימום של אכילה ביום הכיפורים שחייבים עליה - ככותבת הגסה. לדעת בית שמאי אין עוברים על איסור ''לא יראה'' בחמץ אלא בשיעור ככותבת." + "\u200F" + "\u2028");
                                }
                                break;
                            case "עוכלא":
                                {
                                    RHaaim = 43.2 * number;
                                    HazonIsh = 74.65 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה תנאיות למדידת נוזלים; עוכלא משמשת גם למשקל." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "1/8 לוג." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "שמינית":
                                {
                                    RHaaim = 43.2 * number;
                                    HazonIsh = 74.65 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה תנאיות למדידת נוזלים; עוכלא משמשת גם למשקל." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "1/8 לוג." + "\u2028");
                                }
                                break;
                            case "כביצה":
                                {
                                    RHaaim = 57.6 * number;
                                    HazonIsh = 99.53 * number;
                                    Rambam = 49.4 * number;
                                    txtInfo.AppendText("מידה תנאית; נפח ביצה." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "נפחה של ביצה בינונית כולל קליפתה. וריאציה שונה של מידה זו, שמשמשת בכמה הלכות, היא מדידת ביצה בינונית ללא קליפתה; ההפרש ביניהן מועט (כ-5%). כמו ה'כזית', אף 'כביצה' לשיטות מסוימות, אינו מקושר לשיעורים האחרים." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "שיעור מינימלי של אוכל לקבל טומאה הוא כביצה. לפי חלק מהפוסקים, לפני אכילת כמות כזאת של לחם, מתחייבים בנטילת ידיים." + "\u2028");
                                }
                                break;
                            case "רביעית":
                                {
                                    RHaaim = 86.4 * number;
                                    HazonIsh = 149.3 * number;
                                    Rambam = 75 * number;
                                    txtInfo.AppendText("שם תנאי - רביעית של לוג. משמש למדידת נוזלים שונים." + "\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028");
                                    txtInfo.AppendText("1/4 לוג (נפח של ביצה וחצי)" + "\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמא:" + "\u2028");
                                    txtInfo.AppendText("שיעור מינימלי של משקה שיש לברך אחר שתייתו ברכה אחרונה (שיעור ברכה אחרונה) הוא רביעית כמות מינימלית של דם אדם מת כדי לטמא - רביעית." + "\u2028");
                                }
                                break;
                            case "פרס":
                                {
                                    // Picking 'פרס', or picking any target while 'פרס' is the
                                    // source, brings up this message box each time.
                                    MessageBox.Show("ישנה מחלוקת האם 3 ביצים או ארבע ביצים. חשב לפי פסיקתך במחלוקת");
                                    RHaaim = 0 * number;
                                    HazonIsh = 0 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("חצי ככר לחם סטנדרטית של ימי חז''ל (פירוש מילולי:" + "\u2028" + "'חצי', ולכן משמש לעתים גם כחציין של מידות אחרות, שנזכרות בסמוך לביטוי. גם המונח 'פלג' משמש לכך)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "מחלוקת בתלמוד, ואף בפסיקת ההלכה:" + "\u2028" + "יש שיטות (רמב''ם ועוד) הפוסקות ששיעורו 3 ביצים, ויש שיטות (רש''י ועוד) הפוסקות ששיעורו 4 ביצים." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "שיעור הפרנסה המינימלי המוטל על בני עיר לספק לעני המחזר על הפתחים - פרס - חצי ככר לחם." + "\u2028");
                                }
                                break;
                            case "ליטרא":
                                {
                                    RHaaim = 172.8 * number;
                                    HazonIsh = 298.6 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה תנאית למדידת נוזלים; נגזרת ממידה זו משמשת למשקל - ובה רוב שימוש חז''ל (בתיאורי מקרים של מקח וממכר של ירקות, בשר וכדומה)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "2 רביעיות לוג." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי:" + "\u2028" + "לא מובא כשיעור מינימלי או מקסימלי לקיום הלכה כלשהי, אך מוזכר בדיני שקילה, לגבי האופן שבו חנווני צריך לשקול ללקוחותיו; לדוגמה:" + "\u2028" + "''תנו רבנן:" + "\u2028" + "היה מבקש ממנו שלשה רבעי ליטרא, לא יאמר לו:" + "\u2028" + "'שקול לי שלשה רבעי ליטרא, אחת אחת', אלא שוקל ליטרא ומניח רביע ליטרא עם הבשר''." + "\u2028");
                                }
                                break;
                            case "לוג":
                            case "רובע (קב)":
                                {
                                    RHaaim = 345.6 * number;
                                    HazonIsh = 597.2 * number;
                                    Rambam = 300 * number;
                                    txtInfo.AppendText("מידות תנאיות; לוג - שם כלי מדידה לנוזלים, רובע - קיצור של ''רובע הקב''." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "6 ביצים = 1/4 קב." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "\u2028" + " מקווה מי גשמים ששיעורו חסר מ-40 סאה, נפסל אם נפלו לתוכו 3 לוגים מים שאובים. \u2028" + " כמות מלח סדומית שהיו מערבים בקטורת שהיו מכינים לבית המקדש בכל שנה - רובע הקב." + "\u2028");
                                }
                                break;
                            case "קב":
                                {
                                    RHaaim = 1382.4 * number;
                                    HazonIsh = 2388.79 * number;
                                    Rambam = 1200 * number;
                                    txtInfo.AppendText("מידה תנאית - שם כלי מדידה (יבש)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "24 ביצים, 4 לוגים." + "\u2028");
                                }
                                break;
                            case "עומר":
                                {
                                    RHaaim = 2488.32 * number;
                                    HazonIsh = 4299.81 * number;
                                    Rambam = 2160 * number;
                                    txtInfo.AppendText("מידות מקראיות. " + "\u2028" + "העשרון נזכר פעמים רבות, למשל:" + "\u2028" + "''וְעִשָּׂרֹן סֹלֶת בָּלוּל בְּשֶׁמֶן כָּתִית...'' . " + "\u2028" + "עומר הוא מנת האוכל היומית לאדם, כמו שנאמר על ירידת המן:" + "\u2028" + "''וְהָעֹמֶר עֲשִׂרִית הָאֵיפָה הוּא''. " + "\u2028" + "נראה שהמידה קרויה על שם עומר שיבולים הנקצרים, ושווה לנפח עומר קצור ממוצע." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "1/10 איפה." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימושים הלכתיים לדוגמה:" + "\u2028" + "\u2028" + "הפרשת חלה נעשית משיעור עיסה של עשירית האיפה, עומר." + "\u2028");
                                }
                                break;
                            case "הין":
                                {
                                    RHaaim = 4147.2 * number;
                                    HazonIsh = 7166.36 * number;
                                    Rambam = 0 * number;
                                    txtInfo.AppendText("מידה מקראית לנוזלים - שם כלי מדידה (''מאזני צדק, אבני צדק, איפת צדק והין צדק יהיה לכם'')." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "12 לוג." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "\u2028" + "נסכים הבאים עם הקורבנות בבית המקדש:" + "\u2028" + "פר - חצי הין יין, איל (כבש בוגר) - שליש הין, כבש - רביעית הין." + "\u2028");
                                }
                                break;
                            case "סאה":
                                {
                                    RHaaim = 8294.4 * number;
                                    HazonIsh = 14332.72 * number;
                                    Rambam = 7200 * number;
                                    txtInfo.AppendText("מידה תנאית - שם כלי מדידה (יבש)." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "6 קבים. " + "\u2028" + "40 סאה=3 אמות מעוקבות." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה:" + "\u2028" + "\u2028" + "כמות מי הגשמים המינימלית במקווה טהרה היא 40 סאה." + "\u2028");
                                }
                                break;
                            case "איפה":
                                {
                                    RHaaim = 24883.2 * number;
                                    HazonIsh = 42998.17 * number;
                                    Rambam = 21600 * number;
                                    txtInfo.AppendText("מידה מקראית (''לא יהיה לך בביתך איפה ואיפה גדולה וקטנה''; ''עשרת צמדי כרם יעשו בת אחת, וזרע חומר יעשה איפה''), שתיהן למדידת נפח יבש." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "3 סאים" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "לתך":
                                {
                                    RHaaim = 124420 * number;
                                    HazonIsh = 214990 * number;
                                    Rambam = 108000 * number;
                                    txtInfo.AppendText("מידה מקראית (''וחומר שעורים, ולתך שעורים'') למדידת תבואה." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית:" + "\u2028" + "\u2028" + "10 איפות" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "כור":
                                {
                                    RHaaim = 248830 * number;
                                    HazonIsh = 429980 * number;
                                    Rambam = 216000 * number;
                                    txtInfo.AppendText("חומר - מידה מקראית (''חומר שעורים''); כור הוא שמה התנאי של מידה זו. משמשת למדידת תבואה." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("הגדרה הלכתית: " + "\u2028" + "10 איפות." + "\u2028");
                                }
                                break;
                            default:
                                {
                                    if (comboBoxFrom.Text != "בחר מידת חז''ל")
                                    {
                                        MessageBox.Show("בחר יחידת מידה מהרשימה");
                                    }
                                }
                                break;
                        }
                        // Cubic-centimetre base as elsewhere: 'ליטר' divides by 1000 and 'מטר
                        // מעוקב' by 1000000.
                        switch (comboBoxTo.Text)
                        {
                            case "מטר מעוקב":
                                {
                                    RHaaim = RHaaim / 1000000;
                                    HazonIsh = HazonIsh / 1000000;
                                    Rambam = Rambam / 1000000;
                                }
                                break;
                            case "סנטימטר מעוקב":
                                { }
                                break;
                            case "מיליליטר":
                                { }
                                break;
                            case "ליטר":
                                {
                                    RHaaim = RHaaim / 1000;
                                    HazonIsh = HazonIsh / 1000;
                                    Rambam = Rambam / 1000;
                                }
                                break;
                            case "מילימטר מעוקב":
                                {
                                    RHaaim = RHaaim * 1000;
                                    HazonIsh = HazonIsh * 1000;
                                    Rambam = Rambam * 1000;
                                }
                                break;
                            default:
                                {
                                    if (comboBoxTo.Text != "בחר מידה מודרנית")
                                    {
                                        MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                    }
                                }
                                break;
                        }
                    }
                    break;
                case "מידות משקל":
                    {
                        // Weight sources have no default branch here either, and only RHaaim is
                        // set.
                        switch (comboBoxFrom.Text)
                        {
                            case "פרוטה":
                                {
                                    RHaaim = 0.025 * number;
                                    txtInfo.AppendText("מידה תנאית. " + "\u2028" + "סתם פרוטה בדברי חז''ל, היא משקל פרוטה של נחושת. " + "\u2028" + "מטבע קטן, ומשמש בביטויים בתור ערך זעיר: ''דין פרוטה כדין מאה מנה''." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "ערך הכסף המינימלי שניתן לקדש בו אשה (לדעת בית הלל, וכך ההלכה) הוא פרוטה. " + "\u2028" + "השווי המינימלי של תביעה ממונית בבית דין הוא פרוטה." + "\u2028");
                                }
                                break;
                            case "איסר":
                                {
                                    RHaaim = 0.2 * number;
                                    txtInfo.AppendText("מידה תנאית. " + "\u2028" + "נקרא גם ''איסר האיטלקי''. " + "\u2028" + "כמו הפרוטה, גם זה מטבע קטן וכך משמש בסיפורים שונים: ''שיבר את הפך לפניה, ובו איסר שמן''." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמא: " + "\u2028" + "לאיסר יש שימוש הלכתי בהגדרת גודלו של נקב הפוסל את האתרוג." + "\u2028");
                                }
                                break;
                            case "פונדיון":
                                {
                                    RHaaim = 0.4 * number;
                                    txtInfo.AppendText("שם תנאי" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי: " + "\u2028" + "אין שימוש הלכתי פשוט. מטבע המובאת רק בתיאור מקרים ובסיפורים, וכחלק מחישוב שיעורים אחרים (כגון: נפח ככר לחם סטנדרטית: ''ככר בפונדיון, מארבע סאין בסלע'', כלומר: ככר לחם העולה פונדיון, כאשר מחיר ארבע סאים קמח הוא סלע)." + "\u2028");
                                }
                                break;
                            case "מעה":
                                {
                                    RHaaim = 0.8 * number;
                                    txtInfo.AppendText("שם תנאי." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי: " + "\u2028" + "אין שימוש הלכתי. מובא רק בתיאור מקרים ובסיפורים." + "\u2028");
                                }
                                break;
                            case "גרה":
                                {
                                    RHaaim = 0.8 * number;
                                    txtInfo.AppendText("שם מקראי" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי: " + "\u2028" + "אין שימוש הלכתי. מובא רק בתיאור מקרים ובסיפורים." + "\u2028");
                                }
                                break;
                            case "טרעפיק":
                                {
                                    RHaaim = 2.4 * number;
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "איסתרא":
                                {
                                    RHaaim = 2.4 * number;
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "רבעת":
                                {
                                    RHaaim = 2.4 * number;
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("\u2028");
                                }
                                break;
                            case "דינר":
                                {
                                    RHaaim = 4.8 * number;
                                    txtInfo.AppendText("מידה תנאית" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "סכום החיוב בכתובתה של בתולה הוא 200 זוז (זוז=דינר)." + "\u2028");
                                }
                                break;
                            case "זוז":
                                {
                                    RHaaim = 4.8 * number;
                                    txtInfo.AppendText("מידה תנאית" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "סכום החיוב בכתובתה של בתולה הוא 200 זוז." + "\u2028");
                                }
                                break;
                            case "שקל":
                                {
                                    RHaaim = 9.6 * number;
                                    txtInfo.AppendText("בקע - מידה מקראית, מחצית שקל הקודש - ומכאן שמה (בקיעה - שבירה, חלוקה). גם שקל הוא שם מקראי, אך הוא מתאר את מידת שקל הקודש; והשם ''שקל'' כמתאר יחידת בקע הוא תנאי." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "מצוות מחצית השקל (שקל הקודש) נעשית בערך שקל (חז''ל) (או בקע בלשון התורה)." + "\u2028");
                                }
                                break;
                            case "בקע":
                                {
                                    txtInfo.AppendText("בקע - מידה מקראית, מחצית שקל הקודש - ומכאן שמה (בקיעה - שבירה, חלוקה). גם שקל הוא שם מקראי, אך הוא מתאר את מידת שקל הקודש; והשם ''שקל'' כמתאר יחידת בקע הוא תנאי." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "מצוות מחצית השקל (שקל הקודש) נעשית בערך שקל (חז''ל) (או בקע בלשון התורה)." + "\u2028");
                                    RHaaim = 9.6 * number;
                                }
                                break;
                            case "סלע":
                                {
                                    RHaaim = 19.2 * number;
                                    txtInfo.AppendText("סלע - שם תנאי. ''שקל'' ו''שקל הקודש'' - שמות מקראיים. מודד משקלות מטבעות כסף. " + "\u2028" + "לפי חלק מן השיטות, בשיעור חיובים מן התורה נמדד בכסף טהור, ובשיעור חיובים מדברי חכמים נמדד בסגסוגת של 1/8 כסף ו-7/8 נחושת. שני שלישי השקל המקראי נקראים פים. " + "\u2028" + "בתקופת התנאים, הוסיפו חז''ל למשקל השקל של התורה (''שקל הקודש'' או ''סלע'' בלשון חז''ל) חמישית מערכו. " + "\u2028" + "הפסוק קובע ''עשרים גרה השקל'' - לפי הטבלה לעיל גרה היא 0.8 גרם, ולפיכך שקל הקודש צריך להיות 16 גרם; אולם, כאמור, חז''ל הגדילו את השיעור הזה ב-20%, מה שגורם לכך שיהיה 19.2 גרם. יחד עם הסלע גדלה גם מחציתו - ה'בקע', וכך גדל שיעור הכסף שיש להביא במצוות מחצית השקל. אין מצוות מן התורה שמתייחסות לשיעור הקטן ממחצית שקל הקודש." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "''פדיון בן בכור'' נעשה בנתינת 5 סלעים לכהן." + "\u2028");
                                }
                                break;
                            case "דרכון":
                                {
                                    RHaaim = 38.4 * number;
                                    txtInfo.AppendText("שם תנאי" + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי: " + "\u2028" + "אין שימוש הלכתי. מובא רק בתיאור מקרים ובסיפורים." + "\u2028");
                                }
                                break;
                            case "מנה":
                                {
                                    RHaaim = 480 * number;
                                    txtInfo.AppendText("שם תנאי. " + "\u2028" + "שוויו של המנה הוא מאה זוז." + "\u2028");
                                    txtInfo.AppendText("\u2028");
                                    txtInfo.AppendText("שימוש הלכתי לדוגמה: " + "\u2028" + "סכום החיוב בכתובתה של גרושה או אלמנה הוא מנה." + "\u2028");
                                }
                                break;
                        }

                        switch (comboBoxTo.Text)
                        {
                            case "גרם":
                                { }
                                break;
                            case "מיליגרם":
                                {
                                    RHaaim = RHaaim * 1000;
                                }
                                break;
                            case "קילוגרם":
                                {
                                    RHaaim = RHaaim / 1000;
                                }
                                break;
                            default:
                                {
                                    if (comboBoxTo.Text != "בחר מידה מודרנית")
                                    {
                                        MessageBox.Show("אנא בחר יחידת מידה מהרשימה");
                                    }
                                }
                                break;
                        }
                    }
                    break;
                case "מידות שטח":
                    {
                        switch (comboBoxFrom.Text)
                        {
                            case "בית רובע":
                                {
                                    RHaaim = number * 24;
                                    HazonIsh = number * 34.56;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח רובע הקב (ראה ''מידה טובה'' על רובע)" + "\u2028");
                                }
                                break;
                            case "בית קב":
                                {
                                    RHaaim = number * 96;
                                    HazonIsh = number * 138.24;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח קב (ראה ''מידה טובה'' על קב)" + "\u2028");
                                }
                                break;
                            case "בית סאה":
                                {
                                    RHaaim = number * 576;
                                    HazonIsh = number * 829.44;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח סאה (ראה ''מידה טובה'' על סאה)" + "\u2028");
                                }
                                break;
                            case "בית גריוא":
                                {
                                    RHaaim = number * 576;
                                    HazonIsh = number * 829.44;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח סאה (ראה ''מידה טובה'' על סאה)" + "\u2028");
                                }
                                break;
                            case "בית סאתים":
                                {
                                    RHaaim = number * 1152;
                                    HazonIsh = number * 1658.88;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח סאתים (שתי סאים) (ראה ''מידה טובה'' על סאה)" + "\u2028");
                                }
                                break;
                            case "בית כור":
                                {
                                    RHaaim = number * 17280;
                                    HazonIsh = number * 24883.2;
                                    txtInfo.AppendText("שטח שבו ניתן לזרוע חיטים בנפח כור (ראה ''מידה טובה'' על כור)" + "\u2028");
                                }
                                break;
                            default:
                                {
                                    if (comboBoxFrom.Text != "בחר מידת חז''ל")
                                    {
                                        MessageBox.Show("בחר יחידת מידה מהרשימה");
                                    }
                                }
                                break;
                        }
                        // Same square-metre rescaling as in the other two handlers.
                        switch (comboBoxTo.Text)
                        {
                            case "מטר רבוע":
                                { }
                                break;
                            case "סנטימטר רבוע":
                                {
                                    RHaaim *= 10000;
                                    HazonIsh *= 10000;
                                }
                                break;
                            case "קילומטר רבוע":
                                {
                                    RHaaim /= 1000000;
                                    HazonIsh /= 1000000;
                                }
                                break;
                            case "דונם":
                                {
                                    RHaaim /= 1000;
                                    HazonIsh /= 1000;
                                }
                                break;
                            default:
                                {
                                    if (comboBoxTo.Text != "בחר מידה מודרנית")
                                    {
                                        MessageBox.Show("בחר יחידת מידה מהרשימה");
                                    }
                                }
                                break;
                        }
                    }
                    break;
                default:
                    {
                        // Here the check is on comboBoxFrom, so with no category chosen the
                        // message appears when the source picker shows anything other than its
                        // placeholder.
                        if (comboBoxFrom.Text != "בחר מידת חז''ל")
                        {
                            MessageBox.Show("אנא בחר קטגוריה מהרשימה");
                        }
                    } break;
            }
            // Nothing is written while comboBoxTo shows its placeholder, which is the usual state
            // right after picking only a source unit; the note in txtInfo is still updated above.
            if (comboBoxTo.Text != "בחר מידה מודרנית")
            {
                txtRHaaim.Text = Convert.ToString(RHaaim) + " " + comboBoxTo.Text;
                txtHazonIsh.Text = Convert.ToString(HazonIsh) + " " + comboBoxTo.Text;
                txtRambam.Text = Convert.ToString(Rambam) + " " + comboBoxTo.Text;
                if (Rambam == 0 && RHaaim != 0 && comboBoxCategory.Text != "מידות משקל")
                {
                    txtRambam.Text = "לרמב''ם אין דעה ביחידת מידה זו";
                }
            }
        }

        /// <summary>
        /// Also fires when comboBoxCategory_SelectedIndexChanged is not triggered, for example when
        /// the category is typed. It resets both unit pickers to their placeholders and clears the
        /// results.
        /// </summary>
        private void comboBoxCategory_TextChanged(object sender, EventArgs e)
        {
            comboBoxFrom.Text = "בחר מידת חז''ל";
            comboBoxTo.Text = "בחר מידה מודרנית";
            // Only the result boxes are emptied. txtInfo and the opinion fields keep their values
            // until the next conversion or category selection.
            txtRHaaim.Text = "";
            txtHazonIsh.Text = "";
            txtRambam.Text = "";
        }

        /// <summary>
        /// Recomputes the results from the quantity and the source unit for the newly chosen target
        /// unit, as picking a source unit does.
        /// </summary>
        private void comboBoxTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the arguments through unchanged. The called handler ignores sender and e and
            // reads every input from the controls.
            comboBoxFrom_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Reads the stored flag into a local that hides the autoConvert field, so the running form
        /// keeps its current mode in both branches. FileMode.Open needs the file that MainForm_Load
        /// creates at start-up.
        /// </summary>
        private void בטלחישובתוךכדיכתיבהToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileStream fsr = new FileStream("autoConvert.bin", FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fsr);
            bool autoConvert = br.ReadBoolean();
            br.Close();
            fsr.Close();
            if (autoConvert == false)
            {
                // Turning auto-conversion on is saved at once, and the message says it applies
                // from the next start. The menu item's text and image switch immediately to the
                // 'cancel' form that MainForm_Load would also set.
                autoConvert = true;
                FileStream fs = new FileStream("autoConvert.bin", FileMode.Create, FileAccess.Write);
                BinaryWriter bw = new BinaryWriter(fs);
                bw.Write(autoConvert);
                bw.Close();
                fs.Close();
                MessageBox.Show("האפשרות תחול בפעם הבאה שתפעיל את התוכנה");
                buttonAutoConvert.Text = "בטל חישוב אוטומטי";
                buttonAutoConvert.Image = Mida_Ceneged_Mida.Properties.Resources.AutoCalcCancel;
            }
            else
            {
                // Turning it off goes through an AreYouSure form shown without blocking. This
                // handler writes nothing in that branch.
                Mida_Ceneged_Mida.AreYouSure qu = new Mida_Ceneged_Mida.AreYouSure();
                qu.Show();
            }


        }

        private void מחשבוןToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Creates a new calculator form on each click and shows it without blocking.
            Mida_Ceneged_Mida.calculator calcl = new Mida_Ceneged_Mida.calculator();
            calcl.Show();
        }

        /// <summary>
        /// Designer container for components that need disposal. InitializeComponent never assigns
        /// it, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When called with disposing true, releases the components container, then lets Form
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Each event handler is attached only after its control's initial
        /// Text is set, so the quantity placeholder, the unit placeholders and the category prompt
        /// are assigned without running any handler. The window has a fixed size, with minimum and
        /// maximum both 363 × 418, and right-to-left layout. btnConvert starts hidden until
        /// MainForm_Load decides otherwise.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.comboBoxFrom = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxTo = new System.Windows.Forms.ComboBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.txtRHaaim = new System.Windows.Forms.TextBox();
            this.btnConvert = new System.Windows.Forms.Button();
            this.labelRHaaim = new System.Windows.Forms.Label();
            this.labelHazonIsh = new System.Windows.Forms.Label();
            this.labelRambam = new System.Windows.Forms.Label();
            this.txtRambam = new System.Windows.Forms.TextBox();
            this.txtHazonIsh = new System.Windows.Forms.TextBox();
            this.comboBoxCategory = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtInfo = new System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.כליםToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.עזרהToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.BackColorDialog = new System.Windows.Forms.ColorDialog();
            this.buttonMinus = new System.Windows.Forms.Button();
            this.buttonPlus = new System.Windows.Forms.Button();
            this.btnCopyRambam = new System.Windows.Forms.Button();
            this.btnCopyHazonIsh = new System.Windows.Forms.Button();
            this.btnCopyRHaaim = new System.Windows.Forms.Button();
            this.שנהצבערקעToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.אפסהגדרותToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonAutoConvert = new System.Windows.Forms.ToolStripMenuItem();
            this.מחשבוןToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.אודותToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.מדריךלהפעלהמהירהToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.comboBoxFrom.FormattingEnabled = true;
            this.comboBoxFrom.Location = new System.Drawing.Point(55, 60);
            this.comboBoxFrom.Name = "comboBoxFrom";
            this.comboBoxFrom.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFrom.TabIndex = 0;
            this.comboBoxFrom.Text = "בחר מידת חז''ל";
            this.comboBoxFrom.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrom_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "המר מ";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(182, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "ל";
            this.comboBoxTo.FormattingEnabled = true;
            this.comboBoxTo.Location = new System.Drawing.Point(202, 60);
            this.comboBoxTo.Name = "comboBoxTo";
            this.comboBoxTo.Size = new System.Drawing.Size(132, 21);
            this.comboBoxTo.TabIndex = 3;
            this.comboBoxTo.Text = "בחר מידה מודרנית";
            this.comboBoxTo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTo_SelectedIndexChanged);
            this.txtNumber.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txtNumber.Location = new System.Drawing.Point(15, 98);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(320, 20);
            this.txtNumber.TabIndex = 4;
            this.txtNumber.Text = "כמות";
            this.txtNumber.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtNumber_MouseClick);
            this.txtNumber.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
            this.txtRHaaim.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtRHaaim.Location = new System.Drawing.Point(84, 132);
            this.txtRHaaim.Name = "txtRHaaim";
            this.txtRHaaim.ReadOnly = true;
            this.txtRHaaim.Size = new System.Drawing.Size(219, 20);
            this.txtRHaaim.TabIndex = 5;
            this.btnConvert.Location = new System.Drawing.Point(280, 95);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(55, 23);
            this.btnConvert.TabIndex = 6;
            this.btnConvert.Text = "המר";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Visible = false;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            this.labelRHaaim.AutoSize = true;
            this.labelRHaaim.Location = new System.Drawing.Point(15, 139);
            this.labelRHaaim.Name = "labelRHaaim";
            this.labelRHaaim.Size = new System.Drawing.Size(65, 13);
            this.labelRHaaim.TabIndex = 7;
            this.labelRHaaim.Text = "ר' חיים נאה";
            this.labelHazonIsh.AutoSize = true;
            this.labelHazonIsh.Location = new System.Drawing.Point(15, 165);
            this.labelHazonIsh.Name = "labelHazonIsh";
            this.labelHazonIsh.Size = new System.Drawing.Size(54, 13);
            this.labelHazonIsh.TabIndex = 8;
            this.labelHazonIsh.Text = "חזון איש";
            this.labelRambam.AutoSize = true;
            this.labelRambam.Location = new System.Drawing.Point(15, 191);
            this.labelRambam.Name = "labelRambam";
            this.labelRambam.Size = new System.Drawing.Size(39, 13);
            this.labelRambam.TabIndex = 9;
            this.labelRambam.Text = "רמב\"ם";
            this.txtRambam.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtRambam.Location = new System.Drawing.Point(84, 188);
            this.txtRambam.Name = "txtRambam";
            this.txtRambam.ReadOnly = true;
            this.txtRambam.Size = new System.Drawing.Size(220, 20);
            this.txtRambam.TabIndex = 10;
            this.txtHazonIsh.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtHazonIsh.Location = new System.Drawing.Point(85, 162);
            this.txtHazonIsh.Name = "txtHazonIsh";
            this.txtHazonIsh.ReadOnly = true;
            this.txtHazonIsh.Size = new System.Drawing.Size(219, 20);
            this.txtHazonIsh.TabIndex = 11;
            this.comboBoxCategory.FormattingEnabled = true;
            this.comboBoxCategory.Items.AddRange(new object[] {
            "מידות אורך",
            "מידות נפח",
            "מידות משקל",
            "מידות שטח"});
            this.comboBoxCategory.Location = new System.Drawing.Point(71, 33);
            this.comboBoxCategory.Name = "comboBoxCategory";
            this.comboBoxCategory.Size = new System.Drawing.Size(138, 21);
            this.comboBoxCategory.TabIndex = 12;
            this.comboBoxCategory.Text = "בחר קטגוריה";
            this.comboBoxCategory.SelectedIndexChanged += new System.EventHandler(this.comboBoxCategory_SelectedIndexChanged);
            this.comboBoxCategory.TextChanged += new System.EventHandler(this.comboBoxCategory_TextChanged);
            this.groupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox1.Controls.Add(this.txtInfo);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.groupBox1.Location = new System.Drawing.Point(15, 227);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 147);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "מידה טובה";
            this.txtInfo.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtInfo.Location = new System.Drawing.Point(6, 19);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(308, 122);
            this.txtInfo.TabIndex = 0;
            this.txtInfo.Text = "כאן יוצגו פרטים נוספים על המידה אותה בחרתם להמיר";
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.כליםToolStripMenuItem,
            this.עזרהToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(347, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            this.כליםToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.שנהצבערקעToolStripMenuItem,
            this.אפסהגדרותToolStripMenuItem,
            this.buttonAutoConvert,
            this.מחשבוןToolStripMenuItem});
            this.כליםToolStripMenuItem.Name = "כליםToolStripMenuItem";
            this.כליםToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.כליםToolStripMenuItem.Text = "כלים";
            this.עזרהToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.אודותToolStripMenuItem,
            this.מדריךלהפעלהמהירהToolStripMenuItem});
            this.עזרהToolStripMenuItem.Name = "עזרהToolStripMenuItem";
            this.עזרהToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.עזרהToolStripMenuItem.Text = "עזרה";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "קטגוריה";
            this.BackColorDialog.Color = System.Drawing.Color.Gainsboro;
            this.buttonMinus.BackgroundImage = Mida_Ceneged_Mida.Properties.Resources.fontsizeMinus;
            this.buttonMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMinus.Location = new System.Drawing.Point(293, 218);
            this.buttonMinus.Name = "buttonMinus";
            this.buttonMinus.Size = new System.Drawing.Size(30, 28);
            this.buttonMinus.TabIndex = 22;
            this.buttonMinus.UseVisualStyleBackColor = true;
            this.buttonMinus.Click += new System.EventHandler(this.buttonMinus_Click);
            this.buttonPlus.BackgroundImage = Mida_Ceneged_Mida.Properties.Resources.fontsizePlus;
            this.buttonPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPlus.Location = new System.Drawing.Point(258, 218);
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Size = new System.Drawing.Size(30, 28);
            this.buttonPlus.TabIndex = 21;
            this.buttonPlus.UseVisualStyleBackColor = true;
            this.buttonPlus.Click += new System.EventHandler(this.buttonPlus_Click);
            this.btnCopyRambam.BackgroundImage = Mida_Ceneged_Mida.Properties.Resources.CopyButton;
            this.btnCopyRambam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopyRambam.Location = new System.Drawing.Point(309, 186);
            this.btnCopyRambam.Name = "btnCopyRambam";
            this.btnCopyRambam.Size = new System.Drawing.Size(25, 23);
            this.btnCopyRambam.TabIndex = 17;
            this.btnCopyRambam.UseVisualStyleBackColor = true;
            this.btnCopyRambam.Click += new System.EventHandler(this.btnCopyRambam_Click);
            this.btnCopyHazonIsh.BackgroundImage = Mida_Ceneged_Mida.Properties.Resources.CopyButton;
            this.btnCopyHazonIsh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopyHazonIsh.Location = new System.Drawing.Point(310, 160);
            this.btnCopyHazonIsh.Name = "btnCopyHazonIsh";
            this.btnCopyHazonIsh.Size = new System.Drawing.Size(25, 23);
            this.btnCopyHazonIsh.TabIndex = 16;
            this.btnCopyHazonIsh.UseVisualStyleBackColor = true;
            this.btnCopyHazonIsh.Click += new System.EventHandler(this.btnCopyHazonIsh_Click);
            this.btnCopyRHaaim.BackgroundImage = Mida_Ceneged_Mida.Properties.Resources.CopyButton;
            this.btnCopyRHaaim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopyRHaaim.Location = new System.Drawing.Point(309, 131);
            this.btnCopyRHaaim.Name = "btnCopyRHaaim";
            this.btnCopyRHaaim.Size = new System.Drawing.Size(25, 23);
            this.btnCopyRHaaim.TabIndex = 15;
            this.btnCopyRHaaim.UseVisualStyleBackColor = true;
            this.btnCopyRHaaim.Click += new System.EventHandler(this.btnCopyRHaaim_Click);
            this.שנהצבערקעToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.שנהצבערקעToolStripMenuItem.Image = Mida_Ceneged_Mida.Properties.Resources.color;
            this.שנהצבערקעToolStripMenuItem.Name = "שנהצבערקעToolStripMenuItem";
            this.שנהצבערקעToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.שנהצבערקעToolStripMenuItem.Text = "שנה צבע רקע";
            this.שנהצבערקעToolStripMenuItem.Click += new System.EventHandler(this.שנהצבערקעToolStripMenuItem_Click);
            this.אפסהגדרותToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.אפסהגדרותToolStripMenuItem.Image = Mida_Ceneged_Mida.Properties.Resources.recover_settings;
            this.אפסהגדרותToolStripMenuItem.Name = "אפסהגדרותToolStripMenuItem";
            this.אפסהגדרותToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.אפסהגדרותToolStripMenuItem.Text = "אפס הגדרות";
            this.אפסהגדרותToolStripMenuItem.Click += new System.EventHandler(this.אפסהגדרותToolStripMenuItem_Click);
            this.buttonAutoConvert.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.buttonAutoConvert.Image = Mida_Ceneged_Mida.Properties.Resources.AutoCalcCancel;
            this.buttonAutoConvert.Name = "buttonAutoConvert";
            this.buttonAutoConvert.Size = new System.Drawing.Size(207, 22);
            this.buttonAutoConvert.Text = "בטל חישוב תוך כדי כתיבה";
            this.buttonAutoConvert.Click += new System.EventHandler(this.בטלחישובתוךכדיכתיבהToolStripMenuItem_Click);
            this.מחשבוןToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.מחשבוןToolStripMenuItem.Image = Mida_Ceneged_Mida.Properties.Resources.caclulator;
            this.מחשבוןToolStripMenuItem.Name = "מחשבוןToolStripMenuItem";
            this.מחשבוןToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.מחשבוןToolStripMenuItem.Text = "מחשבון";
            this.מחשבוןToolStripMenuItem.Click += new System.EventHandler(this.מחשבוןToolStripMenuItem_Click);
            this.אודותToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.אודותToolStripMenuItem.Image = Mida_Ceneged_Mida.Properties.Resources.about;
            this.אודותToolStripMenuItem.Name = "אודותToolStripMenuItem";
            this.אודותToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.אודותToolStripMenuItem.Text = "אודות";
            this.אודותToolStripMenuItem.Click += new System.EventHandler(this.אודותToolStripMenuItem_Click);
            this.מדריךלהפעלהמהירהToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.מדריךלהפעלהמהירהToolStripMenuItem.Image = Mida_Ceneged_Mida.Properties.Resources.help;
            this.מדריךלהפעלהמהירהToolStripMenuItem.Name = "מדריךלהפעלהמהירהToolStripMenuItem";
            this.מדריךלהפעלהמהירהToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.מדריךלהפעלהמהירהToolStripMenuItem.Text = "מדריך להפעלה מהירה";
            this.מדריךלהפעלהמהירהToolStripMenuItem.Click += new System.EventHandler(this.מדריךלהפעלהמהירהToolStripMenuItem_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(347, 379);
            this.Controls.Add(this.buttonMinus);
            this.Controls.Add(this.buttonPlus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCopyRambam);
            this.Controls.Add(this.btnCopyHazonIsh);
            this.Controls.Add(this.btnCopyRHaaim);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboBoxCategory);
            this.Controls.Add(this.txtHazonIsh);
            this.Controls.Add(this.txtRambam);
            this.Controls.Add(this.labelRambam);
            this.Controls.Add(this.labelHazonIsh);
            this.Controls.Add(this.labelRHaaim);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.txtRHaaim);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.comboBoxTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxFrom);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(363, 418);
            this.MinimumSize = new System.Drawing.Size(363, 418);
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "מידה כנגד מידה";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Source unit picker. Its Text, not its SelectedIndex, selects the factor in every
        /// conversion handler, and its placeholder must equal the string the handlers compare
        /// against.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Target unit picker. Selecting an item runs comboBoxFrom_SelectedIndexChanged through
        /// comboBoxTo_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxTo;
        /// <summary>
        /// Quantity box. MainForm_Load sets its width to 260 or 320 depending on autoConvert.
        /// </summary>
        private System.Windows.Forms.TextBox txtNumber;
        /// <summary>
        /// Read-only result box for RHaaim. Whether it is empty also decides whether any of the
        /// three copy buttons does anything.
        /// </summary>
        private System.Windows.Forms.TextBox txtRHaaim;
        /// <summary>
        /// Hidden in the designer. MainForm_Load shows it only when autoConvert is false.
        /// </summary>
        private System.Windows.Forms.Button btnConvert;
        /// <summary>
        /// The category handler switches its caption between two texts, since weight shows a single
        /// result.
        /// </summary>
        private System.Windows.Forms.Label labelRHaaim;
        private System.Windows.Forms.Label labelHazonIsh;
        private System.Windows.Forms.Label labelRambam;
        private System.Windows.Forms.TextBox txtRambam;
        private System.Windows.Forms.TextBox txtHazonIsh;
        /// <summary>
        /// Category picker. Both its SelectedIndexChanged and TextChanged handlers are attached,
        /// and each clears results in its own way.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCategory;
        /// <summary>
        /// Frame around the notes. It takes the form's background color in MainForm_Load, the color
        /// menu and the reset.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Notes box. Its font size is what the plus, minus and reset controls change and what
        /// FontSize.bin stores.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtInfo;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem כליםToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem עזרהToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem אודותToolStripMenuItem;
        private System.Windows.Forms.Button btnCopyRHaaim;
        private System.Windows.Forms.Button btnCopyHazonIsh;
        private System.Windows.Forms.Button btnCopyRambam;
        private System.Windows.Forms.ToolStripMenuItem מדריךלהפעלהמהירהToolStripMenuItem;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Disabled once the notes font goes past 24 points. buttonMinus and the reset enable it
        /// again.
        /// </summary>
        private System.Windows.Forms.Button buttonPlus;
        /// <summary>
        /// Enabled by buttonPlus whenever the new size is below 24.
        /// </summary>
        private System.Windows.Forms.Button buttonMinus;
        private System.Windows.Forms.ToolStripMenuItem שנהצבערקעToolStripMenuItem;
        /// <summary>
        /// Color picker whose Color persists between openings. It starts as Gainsboro.
        /// </summary>
        private System.Windows.Forms.ColorDialog BackColorDialog;
        private System.Windows.Forms.ToolStripMenuItem אפסהגדרותToolStripMenuItem;
        /// <summary>
        /// A ToolStripMenuItem in the tools menu. MainForm_Load and its click handler switch its
        /// text and image between an 'enable' form and a 'cancel' form.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem buttonAutoConvert;
        private System.Windows.Forms.ToolStripMenuItem מחשבוןToolStripMenuItem;
    }
}
