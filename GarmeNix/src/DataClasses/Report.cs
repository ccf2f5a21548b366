/*
 * Turns a project's stored pump, fan or compressor inputs and results into report output in two
 * forms: a MigraDoc PDF document and a flat three-column DataTable. CreateDocument builds a cover
 * section. It then hands a second and a third section to the input and output builders chosen by
 * the calculator type fixed in the constructor, adds a footer to the second section, and returns a
 * renderer that has not rendered yet. Every builder reads values through the Project getters and
 * labels through the Language getters and changes neither, so one Report can produce the PDF and a
 * table from the same state. Values are printed as the project stores them; the only figure
 * calculated here is the hours in each dwell-time band, parsed with the project's number format.
 * The createTable methods ignore the calculator type, so the caller must pick the one that matches
 * the project.
 */
using System;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using GarmeNix.Enums;
using System.Data;

namespace GarmeNix.DataClasses
{
    /// <summary>
    /// Report
    /// </summary>
    public class Report
    {
        /// <summary>
        /// Every value printed comes from this project through its getters; no builder writes back
        /// to it, so the PDF and the tables show the same state. It is set once, by the
        /// constructor.
        /// </summary>
        private Project project;
        /// <summary>
        /// Supplies every label, heading and the payback-time unit. Passing a different Language
        /// instance changes the report's wording while the numbers stay the same.
        /// </summary>
        private Language language;
        /// <summary>
        /// Read only by CreateDocument, which uses it to pick one input builder and one output
        /// builder. The createTable methods do not consult it, so the caller must call the table
        /// method for the matching calculator.
        /// </summary>
        private CalculatorType calculatorType;

        /// <summary>
        /// Only stores the three arguments and checks none of them. A null project or language
        /// shows up later, as a NullReferenceException when a builder first calls a getter on it.
        /// </summary>
        public Report(Language l, Project p, CalculatorType type)
        {            
            project = p;
            language = l;
            calculatorType = type;
        }

        /// <summary>
        /// Builds the report document but does not render it. The caller gets a PdfDocumentRenderer
        /// with the document attached and must call RenderDocument before the PDF pages exist. The
        /// images are loaded from relative paths against the working directory when this method
        /// runs, so they must exist before it is called.
        /// </summary>
        public MigraDocCore.Rendering.PdfDocumentRenderer CreateDocument()
        {
            // Sections are appended in order and laid out in that order: the cover, then the
            // inputs, then the outputs. Each section has its own PageSetup, which is why every
            // builder sets margins on the section it receives.
            Document doc = new Document();

            // Joins the contact name and the company, with a separator only when both are present.
            // Name "N" with company "C" gives "N - C". An empty name gives "C" and an empty
            // company gives "N". With both empty the string stays empty, and the footer line then
            // shows only the label and the colon.
            string customerName = "";
            if (!project.getCustomerInformationName().Equals(""))
            {
                customerName += project.getCustomerInformationName();
            }
            if (!project.getCustomerInformationCompany().Equals(""))
            {
                // The separator test trims the name, but the name was appended untrimmed. A name
                // of two spaces with company "C" therefore gives two spaces followed by "C" and no
                // dash, because the trimmed text is empty.
                if (!(customerName.Trim()).Equals(""))
                    customerName += " - ";
                customerName += project.getCustomerInformationCompany();
            }

            // Gray 8-point Verdana, used for the three customer, project and date lines and for
            // the title line in the footer, so the footer reads as secondary to the body text.
            Font footerFont = new Font("Verdana", 8);
            footerFont.Color = Colors.Gray;

            // The cover builder gives this section zero side and bottom margins. The later
            // sections set their own margins, so the cover's edge-to-edge layout does not carry
            // over to the content pages.
            Section section = doc.AddSection();
            addFirstPageToReport(section);

            // Both content sections are created before the switch, so the footer code below can
            // use section2 whatever the calculator type is. Inputs go into section2 and outputs
            // into section3, and each builder sets the margins of the section it is given.
            Section section2 = doc.AddSection();
            Section section3 = doc.AddSection();
            
            // There is no default branch. Any other CalculatorType value leaves section2 and
            // section3 without body content, and the document then holds the cover page and the
            // footer text only.
            switch (calculatorType)
            {
                case CalculatorType.Pump:
                    addPumpInputsToReport(section2);
                    addPumpOutputsToReport(section3);
                    break;
                case CalculatorType.Fan:
                    addFanInputsToReport(section2);
                    addFanOutputsToReport(section3);
                    break;
                case CalculatorType.Compressor:
                    addCompressorInputsToReport(section2);
                    addCompressorOutputsToReport(section3);
                    break;
            }

            // Only section2's primary footer is filled here; this method writes no footer into the
            // cover section or into section3. This paragraph carries customer, project and date,
            // the same three facts as the cover table.
            Paragraph paragraph = section2.Footers.Primary.AddParagraph();
            // Uses the customerName built above. The cover builder combines the same fields in the
            // same way, so the cover and the footer show identical text only while the two
            // combination blocks stay alike.
            paragraph.AddFormattedText(language.getCustomer() + ": " + customerName, footerFont);
            paragraph.AddLineBreak();
            paragraph.AddFormattedText(language.getProject() + ": " + project.getProjectInformationName(), footerFont);
            paragraph.AddLineBreak();
            // The date is the project's ready-made date text, so its format is whatever
            // getProjectDateText returns; no date is parsed or formatted here.
            paragraph.AddFormattedText(language.getDate() + ": " + project.getProjectDateText(), footerFont);

            // The logo is added to the footer as a shape after the text paragraph and aligned to
            // the right edge. Its height is 18 points, against 40 points for the logo on the
            // cover.
            MigraDocCore.DocumentObjectModel.Shapes.Image imageFooter = section2.Footers.Primary.AddImage(ImageSource.FromFile("Images/Logo.jpg"));
            imageFooter.Left =  MigraDocCore.DocumentObjectModel.Shapes.ShapePosition.Right;            
            imageFooter.Height  = 18;

            // A separate right-aligned paragraph holds the product title followed by the project's
            // version, with one space between them: title "T" and version "2" print as "T 2". The
            // two leading line breaks push this text down two lines.
            Paragraph paragraphFooter = section2.Footers.Primary.AddParagraph();
            paragraphFooter.Format.Alignment = ParagraphAlignment.Right;
            paragraphFooter.AddLineBreak();
            paragraphFooter.AddLineBreak();
            paragraphFooter.AddFormattedText(language.getMainTitle() + " " + project.getVersion(), footerFont);

            // The true argument turns on Unicode encoding in the PDF renderer, which lets
            // localized label strings use characters outside the basic Latin range.
            PdfDocumentRenderer pdfPageRenderer = new PdfDocumentRenderer(true);
            // The document is only attached here; page layout, table splitting and page breaks
            // take effect when the caller renders it.
            pdfPageRenderer.Document = doc;
            return pdfPageRenderer;
        }

        /// <summary>
        /// Builds the cover page in the first section: two images and the title in one centered
        /// paragraph, then a three-row customer, project and date table, then the logo. The zero
        /// side and bottom margins let the images use the page width rather than a width reduced by
        /// margins.
        /// </summary>
        private void addFirstPageToReport(Section section)
        {
            section.PageSetup.LeftMargin = 0;
            section.PageSetup.RightMargin = 0;
            section.PageSetup.BottomMargin = 0;
            // A 30-point top margin keeps the cover image from starting at the very top edge of
            // the page.
            section.PageSetup.TopMargin = 30;

            Paragraph paragraphTop = section.AddParagraph();
            paragraphTop.Format.Alignment = ParagraphAlignment.Center;
            // The cover image gets a fixed width of 560 points, so its printed size does not
            // depend on the pixel size of the file.
            MigraDocCore.DocumentObjectModel.Shapes.Image imageOne = paragraphTop.AddImage(ImageSource.FromFile("Images/Cover.jpg"));
            imageOne.Width = 560;
            imageOne.Left = MigraDocCore.DocumentObjectModel.Shapes.ShapePosition.Center;            
            paragraphTop.AddLineBreak();

            // The second image is scaled to 69 % of its natural width instead of being given a
            // fixed width, so its printed size does depend on the file. It follows the cover image
            // on the next line of the same centered paragraph.
            MigraDocCore.DocumentObjectModel.Shapes.Image imageTwo = paragraphTop.AddImage(ImageSource.FromFile("Images/Waves.jpg"));
            imageTwo.ScaleWidth = 0.69;
            imageTwo.Left = MigraDocCore.DocumentObjectModel.Shapes.ShapePosition.Center;

            // A bold 18-point font for the title and a bold 10-point font used only for the labels
            // in the left-hand column of the cover table.
            Font mainTitleFont = new Font("Verdana", 18);
            Font customerHeaderFont = new Font("Verdana", 10);
            mainTitleFont.Bold = true;
            customerHeaderFont.Bold = true;

            // The title text goes into the same paragraph after the images, and the five line
            // breaks that follow leave the vertical gap between the title and the table.
            paragraphTop.AddFormattedText(language.getMainTitle(), mainTitleFont);
            paragraphTop.AddLineBreak();
            paragraphTop.AddLineBreak();
            paragraphTop.AddLineBreak();
            paragraphTop.AddLineBreak();
            paragraphTop.AddLineBreak();

            // The columns are 100, 100 and 250 points wide. The first column stays empty in every
            // row and acts as a 100-point indent, so labels go in Cells[1] and values in Cells[2].
            // Columns are added before any row because each new row gets one cell per column that
            // already exists.
            Table tableMain = section.AddTable();
            tableMain.Rows.Height = 25;
            Column columnMain_1 = tableMain.AddColumn();
            columnMain_1.Width = 100;            
            Column columnMain_2 = tableMain.AddColumn();
            columnMain_2.Width = 100;
            Column columnMain_3 = tableMain.AddColumn();            
            columnMain_3.Width = 250;

            // All three rows are created first and then filled by index: customer, project and
            // date, in that order.
            Row row1 = tableMain.AddRow();
            Row row2 = tableMain.AddRow();
            Row row3 = tableMain.AddRow();            

            Cell cell = row1.Cells[1];
            Paragraph paragraph1 = cell.AddParagraph();            
            // ToUpper uses the current culture, so the upper-casing of labels follows the
            // machine's culture settings rather than the report language.
            paragraph1.AddFormattedText(language.getCustomer().ToUpper(), customerHeaderFont);
           
            cell = row1.Cells[2];
            Paragraph paragraph2 = cell.AddParagraph();

            // The same combination as in CreateDocument. Both copies must produce identical text
            // for the cover and the footer to agree. With name "N" and an empty company, this cell
            // shows "N".
            string customerName = "";
            if (!project.getCustomerInformationName().Equals(""))
            {
                customerName += project.getCustomerInformationName();
            }
            if (!project.getCustomerInformationCompany().Equals(""))
            {
                if (!(customerName.Trim()).Equals(""))
                    customerName += " - ";
                customerName += project.getCustomerInformationCompany();
            }
            // Plain AddText keeps the default font for the value, so only the labels to its left
            // are bold.
            paragraph2.AddText(customerName);



            cell = row2.Cells[1];
            Paragraph paragraph3 = cell.AddParagraph();
            paragraph3.AddFormattedText(language.getProject().ToUpper(), customerHeaderFont);

            cell = row2.Cells[2];
            Paragraph paragraph4 = cell.AddParagraph();
            paragraph4.AddText(project.getProjectInformationName());


            cell = row3.Cells[1];
            Paragraph paragraph5 = cell.AddParagraph();
            paragraph5.AddFormattedText(language.getDate().ToUpper(), customerHeaderFont);

            cell = row3.Cells[2];
            Paragraph paragraph6 = cell.AddParagraph();
            // Like the footer, the cover shows the date text exactly as the project supplies it.
            paragraph6.AddText(project.getProjectDateText());

            // A new centered paragraph after the table holds the cover logo. The two line breaks
            // leave space below the table, and the 40-point height makes this logo larger than the
            // 18-point one in the footer.
            Paragraph paragraph = section.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            MigraDocCore.DocumentObjectModel.Shapes.Image image = paragraph.AddImage(ImageSource.FromFile("Images/Logo.jpg"));                       
            image.Left = MigraDocCore.DocumentObjectModel.Shapes.ShapePosition.Center;
            image.Height = 40;
        }

        /// <summary>
        /// Fills section2 with the pump inputs: an overview table of label and value rows, then the
        /// dwell-time block with the hours per year and a table with one row per band. Values are
        /// printed as stored, with units appended; only the hours column of the dwell table is
        /// calculated here.
        /// </summary>
        private void addPumpInputsToReport(Section section)
        {
            // The 100-point bottom margin leaves room for the three-line footer and the logo that
            // CreateDocument adds to this same section. The 50-point left and right margins frame
            // the 520 points of table columns.
            section.PageSetup.BottomMargin = 100;
            section.PageSetup.LeftMargin = 50;
            section.PageSetup.RightMargin = 50;

            // One bold 10-point font serves both headings in this section: the overview title and
            // the dwell-time title.
            Font header = new Font("Verdana", 10);
            header.Bold = true;
            
            Paragraph paragraph = section.AddParagraph();
            paragraph.AddFormattedText(language.getSystemOverviewTabPage(), header);
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            // Three columns of 20, 250 and 250 points. Column 0 stays empty as an indent, labels
            // go in Cells[1] and values in Cells[2]. Every row in this table is 17 points high.
            Table table = section.AddTable();
            table.Rows.Height = 17;

            Column column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;
        

            Row row = table.AddRow();
            Cell cell = row.Cells[1];
            Paragraph textCell = cell.AddParagraph();            
            // The liquid's name as selected in the project, printed without a unit.
            textCell.AddText(language.getLiquidGroupBox());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpSelectedLiquid());         


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getLiquidDensityLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The value and the unit are joined with a single space: value "1000" with unit text
            // "U" prints as "1000 U".
            textCell.AddText(project.getPumpLiquidDensity() + " " + project.getUnitOfDensity());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getSystemTypeLabel());


            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // String.Equals is ordinal and case-sensitive, so only the exact keys "Circulating"
            // and "Lifting" are translated. Any other value, including the same word in different
            // casing, leaves this value cell empty while its label is still printed.
            if (project.getPumpSelectedSystemType().Equals("Circulating"))
            {                
                textCell.AddText(language.getWaterCirculatingSystem());

            }
            else if (project.getPumpSelectedSystemType().Equals("Lifting"))
            {                
                    textCell.AddText(language.getLiftingSystem());              
            }          


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getPumpNominalFlowLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpNominalFlow() + project.getUnitOfFlow());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalHeadLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // Nominal head and maximum head use the same length-unit getter, so a change of unit
            // applies to both rows together.
            textCell.AddText(project.getPumpNominalHead() + " " + project.getUnitOfLength());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getMaximumHeadLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpMaximumHead() + " " + project.getUnitOfLength());


            // The static-head row exists only for lifting systems, so a circulating pump's table
            // is one row shorter. createTablePump applies the same condition, so the PDF and the
            // table list the static head for the same projects.
            if (project.getPumpSelectedSystemType().Equals("Lifting"))
            {
                row = table.AddRow();
                cell = row.Cells[1];
                textCell = cell.AddParagraph();
                textCell.AddText(language.getStaticHeadLabel());


                cell = row.Cells[2];
                textCell = cell.AddParagraph();
                textCell.AddText(project.getPumpStaticHead() + " " + project.getUnitOfLength());
            }


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getRatedPowerOfMotorLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // Rated and calculated motor power use the same power-unit getter, so the two rows can
            // be compared directly.
            textCell.AddText(project.getPumpRatedPowerOfMotor() + " " + project.getUnitOfPower());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCalculatedPowerOfMotorLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpCalculatedPowerOfMotor() + " " + project.getUnitOfPower());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getSystemVoltageLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The voltage gets a fixed " V" suffix instead of a unit from the project, so it does
            // not follow the unit settings used by the rows above.
            textCell.AddText(project.getPumpSystemVoltage() + " V");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfPumpLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // Efficiencies get a literal " %" suffix, so a stored "85" prints as "85 %". No range
            // check is made here; whatever the project holds is shown.
            textCell.AddText(project.getPumpNominalEfficiencyOfPump() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfMotorLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpNominalEfficiencyOfMotor() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfTransmissionLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpNominalEfficiencyOfTransmission() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfDriveLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpNominalEfficiencyOfDrive() + " %");

            // A separate paragraph after the overview table: three line breaks of spacing, the
            // dwell-time heading, then the hours-per-year line.
            Paragraph paragraphDwell = section.AddParagraph();
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();

            
            paragraphDwell.AddFormattedText(language.getDwellTimesTabPage(), header);
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();
            // AddSpace(5) puts five spaces before the hours-per-year line, indenting it under the
            // heading.
            paragraphDwell.AddSpace(5);
            // Hours per year is printed here as raw text followed by " h". The same string is
            // parsed again below to calculate each band's hours.
            paragraphDwell.AddText(language.getHoursInUsePerYearLabel() + ": " + project.getPumpHoursInUsePerYear() + " h");
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();

            // Four columns: a 15-point spacer, then the flow band and the time percentage, both
            // centered, then the hours, left-aligned. Only the spacer is given a width, so the
            // other three use the library's default column width.
            Table tableDwell = section.AddTable();
            tableDwell.Rows.Height = 17;

            Column columnDwell = tableDwell.AddColumn();
            columnDwell.Width = 15;

            columnDwell = tableDwell.AddColumn();
            columnDwell.Format.Alignment = ParagraphAlignment.Center;
            
            columnDwell = tableDwell.AddColumn();
            columnDwell.Format.Alignment = ParagraphAlignment.Center;

            columnDwell = tableDwell.AddColumn();
            columnDwell.Format.Alignment = ParagraphAlignment.Left;        


            Row rowDwell = tableDwell.AddRow();
            Cell cellDwell = rowDwell.Cells[1];
            Paragraph textCellDwell = cellDwell.AddParagraph();
            // The captions use TextFormat.Bold on the default font rather than the header font, so
            // they are bold but not resized.
            textCellDwell.AddFormattedText(language.getFlowRateLabel(), TextFormat.Bold);            

            cellDwell = rowDwell.Cells[2];
            textCellDwell = cellDwell.AddParagraph();
            textCellDwell.AddFormattedText(language.getTimePercentageLabel(), TextFormat.Bold);

            cellDwell = rowDwell.Cells[3];
            textCellDwell = cellDwell.AddParagraph();
            textCellDwell.AddFormattedText(language.getHoursLabel(), TextFormat.Bold);

            // One table row per array element, in array order; an empty array leaves only the
            // caption row. Element i is labelled as the band from i*10 to i*10+10 percent, so the
            // label depends only on the element's position, not on its value.
            string[] timeValues = project.getPumpDwellTimes();
            for (int i = 0; i < timeValues.Length; i++)
            {
                Row row2 = tableDwell.AddRow();
                cellDwell = row2.Cells[1];
                // For example, index 3 gives "30 - 40 %" and index 0 gives "0 - 10 %".
                cellDwell.AddParagraph((i * 10) + " - " + ((i * 10) + 10) + " %");

                cellDwell = row2.Cells[2];
                // The stored percentage string is printed unchanged, so it keeps the decimal
                // separator the project's own format uses.
                cellDwell.AddParagraph(timeValues[i]);

                cellDwell = row2.Cells[3];
                // Hours = percentage × hours per year / 100, with both strings parsed using the
                // project's NumberFormatInfo. For example, "25" and "4000" give 25 × 4000 / 100 =
                // 1000, printed as "1000 h". A string that does not parse throws FormatException,
                // which propagates out of CreateDocument. The result is turned into text by
                // concatenation, which uses the current culture.
                cellDwell.AddParagraph(((double.Parse(timeValues[i], project.getNumberFormatInfo()) *
                                   double.Parse(project.getPumpHoursInUsePerYear(), project.getNumberFormatInfo())) / 100) + " h");
            }
        }
        /// <summary>
        /// Fills section3 with the pump results: a cost table, an energy table and the energy
        /// graph, then, after a page break, the payback and CO2 tables. The drive system is
        /// compared with throttling and with on/off control throughout. Only the left margin is
        /// set, so the other margins of this section keep the library defaults, unlike section2.
        /// </summary>
        private void addPumpOutputsToReport(Section section)
        {
            Font header = new Font("Verdana", 10);
            header.Bold = true;
            section.PageSetup.LeftMargin = 50;

            Paragraph paragraph = section.AddParagraph();
            paragraph.AddFormattedText(language.getSystemCostGroupBox(), header);
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            // A four-column cost table of 20, 150, 170 and 170 points: a spacer, the system name,
            // the installation cost and the component cost. Each variant therefore takes one row
            // with two money cells.
            Table table = section.AddTable();
            table.Rows.Height = 17;

            Column column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 150;

            column = table.AddColumn();
            column.Width = 170;
            
            column = table.AddColumn();
            column.Width = 170;
        

            // A caption row with bold labels and no currency; every cost cell below carries its
            // own currency suffix.
            Row row = table.AddRow();
            Cell cell = row.Cells[1];
            Paragraph textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getSystemLabel(), TextFormat.Bold);
            

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getInstallationCostLabel(), TextFormat.Bold);

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getComponentCostLabel(), TextFormat.Bold);

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            // The drive-system row comes first, followed by the two alternatives it is compared
            // with later in the payback table.
            textCell.AddText(language.getDriveSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The amount and the currency are joined with a space: cost "1200" with currency "X"
            // prints as "1200 X".
            textCell.AddText(project.getPumpDriveSystemInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpDriveSystemComponentCost() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getThrottlingControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpThrottlingInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpThrottlingComponentCost() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getOnOffControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpOnOffInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpOnOffComponentCost() + " " + project.getCurrency());


            // The energy block: two line breaks of spacing, its heading, then a three-column table
            // laid out like the overview table in the inputs section.
            Paragraph paragraphPower = section.AddParagraph();
            paragraphPower.AddLineBreak();
            paragraphPower.AddLineBreak();

            paragraphPower.AddFormattedText(language.getEnergyCalculationsGroupBox(), header);
            paragraphPower.AddLineBreak();
            paragraphPower.AddLineBreak();

            table = section.AddTable();
            table.Rows.Height = 17;

            column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEnergyPriceLabel(), TextFormat.Bold);

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The price carries the currency and a " / kWh" suffix: "0.1" with currency "X" prints
            // as "0.1 X / kWh". The DataTable version of this row writes the unit without spaces,
            // as "X/kWh".
            textCell.AddText(project.getPumpEnergyPrice() + " " + project.getCurrency() + " / kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            // Group-label rows like this one fill only Cells[1], in bold. The rows that follow, up
            // to the next bold label, belong to this group.
            textCell.AddFormattedText(language.getEnergyUsedPerYearLabel(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // Energy amounts get a fixed " kWh" suffix that does not depend on the project's unit
            // settings.
            textCell.AddText(project.getPumpEnergyUsedDriveSystem() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getThrottlingControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpEnergyUsedThrottle() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getOnOffControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpEnergyUsedOnOff() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            // The second group in the same table: the yearly cost of each variant, in the same
            // order as the energy rows above.
            textCell.AddFormattedText(language.getEnergyCostPerYearLabel(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpEnergyCostDriveSystem() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getThrottlingControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpEnergyCostThrottle() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getOnOffControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpEnergyCostOnOff() + " " + project.getCurrency());

            // A spacer paragraph between the energy table and the graph.
            Paragraph paragraphDiagram = section.AddParagraph();
            paragraphDiagram.AddLineBreak();
            paragraphDiagram.AddLineBreak();

            // The graph is added directly to the section instead of into a paragraph, centered and
            // 500 points wide. It is read from energygraph.png in the working directory, so the
            // pump graph must already be in that file when the document is built and rendered.
            MigraDocCore.DocumentObjectModel.Shapes.Image image = section.AddImage(ImageSource.FromFile("energygraph.png"));
            image.Left = MigraDocCore.DocumentObjectModel.Shapes.ShapePosition.Center;
            image.Width = 500;


            // A page break, so the payback and CO2 tables start on a new page after the graph.
            section.AddPageBreak();


            Paragraph paragraphPayback = section.AddParagraph();
            paragraphPayback.AddLineBreak();
            paragraphPayback.AddLineBreak();

            paragraphPayback.AddFormattedText(language.getPaybackGroupBox(), header);
            paragraphPayback.AddLineBreak();
            paragraphPayback.AddLineBreak();

            table = section.AddTable();
            table.Rows.Height = 17;

            column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            // The savings group: each row is the cost difference between the drive system and one
            // alternative, in the project's currency.
            textCell.AddFormattedText(language.getEnergyCostSavingsLabel(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveCostDifferenceThrottlingControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpCostDifferenceDriveThrottle() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveCostDifferenceOnOffControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpCostDifferenceDriveOnOff() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            // The payback group: one row per alternative, with values the project has already
            // calculated.
            textCell.AddFormattedText(language.getPaybackTimeLabel(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getThrottlingControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The unit here is a localized label from Language, unlike the fixed kWh and percent
            // suffixes used elsewhere.
            textCell.AddText(project.getPumpPaybackTimeDriveThrottle() + " " + language.getPaybackTimeUnitLabel());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getOnOffControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();            
            textCell.AddText(project.getPumpPaybackTimeDriveOnOff() + " " + language.getPaybackTimeUnitLabel());

            // The CO2 block follows the payback table on the same page, with its own heading and a
            // table in two groups: efficiencies, then emissions and savings.
            Paragraph paragraph3 = section.AddParagraph();
            paragraph3.AddLineBreak();
            paragraph3.AddLineBreak();

            paragraph3.AddFormattedText(language.getCO2EmissionsTabPage(), header);
            paragraph3.AddLineBreak();
            paragraph3.AddLineBreak();

            table = section.AddTable();
            table.Rows.Height = 17;

            column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEfficienciesGroupBox(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEfficiencyOfFeedingTransformerLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // Efficiency figures get a literal " %" suffix, the same as the nominal efficiencies
            // in the inputs section.
            textCell.AddText(project.getPumpEfficiencyOfFeedingTransformer() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEfficiencyOfPowerTransmissionSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpEfficiencyOfPowerTransmissionSystem() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEfficiencyOfPowerPlantLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpEfficiencyOfPowerPlant() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getCo2EmissionsGroupBox(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCountryRegion());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The country or region is printed as stored, without a unit.
            textCell.AddText(project.getPumpSelectCountryRegion());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEmissions());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The emission factor is in grams per kWh, while the savings rows below are in
            // kilograms per year ("kg/a"), so these rows use different units.
            textCell.AddText(project.getPumpCarbonDioxideEmissions() + " g/kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCo2SavingsThrottleLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // One savings row per alternative: throttling here, on/off on the next row.
            textCell.AddText(project.getPumpCarbonDioxideSavingsThrottle() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCo2SavingsOnOffLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getPumpCarbonDioxideSavingsOnOff() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCo2EmissionsOfAverageCar());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The average-car row also uses "kg/a", so it can be read against the savings rows
            // above it.
            textCell.AddText(project.getPumpCarbonDioxideSavingsOfAverageCar() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getExpectedLifetimeLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The lifetime gets the suffix " a", for years.
            textCell.AddText(project.getPumpExpectedLifetime() + " a");
        }

        /// <summary>
        /// Fills section2 for a fan, with the same page setup, overview table layout and dwell-time
        /// block as the pump builder. The overview lists the gas instead of a liquid and has no
        /// system-type row. It puts motor power and voltage before the flow and adds three pressure
        /// rows in the project's pressure unit.
        /// </summary>
        private void addFanInputsToReport(Section section)
        {
            section.PageSetup.BottomMargin = 100;
            section.PageSetup.LeftMargin = 50;
            section.PageSetup.RightMargin = 50;

            Font header = new Font("Verdana", 10);
            header.Bold = true;

            Paragraph paragraph = section.AddParagraph();
            paragraph.AddFormattedText(language.getSystemOverviewTabPage(), header);
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            Table table = section.AddTable();
            table.Rows.Height = 17;

            Column column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;


            Row row = table.AddRow();
            Cell cell = row.Cells[1];
            Paragraph textCell = cell.AddParagraph();            
            textCell.AddText(language.getGasGroupBox());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanSelectedGas());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getGasDensityLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanGasDensity() + " " + project.getUnitOfDensity());


             row = table.AddRow();
             cell = row.Cells[1];
             textCell = cell.AddParagraph();
             textCell.AddText(language.getRatedPowerOfMotorLabel());

             cell = row.Cells[2];
             textCell = cell.AddParagraph();
             textCell.AddText(project.getFanRatedPowerOfMotor() + " " + project.getUnitOfPower());


             row = table.AddRow();
             cell = row.Cells[1];
             textCell = cell.AddParagraph();
             textCell.AddText(language.getCalculatedPowerOfMotorLabel());

             cell = row.Cells[2];
             textCell = cell.AddParagraph();
             textCell.AddText(project.getFanCalculatedPowerOfMotor() + " " + project.getUnitOfPower());


             row = table.AddRow();
             cell = row.Cells[1];
             textCell = cell.AddParagraph();
             textCell.AddText(language.getSystemVoltageLabel());


             cell = row.Cells[2];
             textCell = cell.AddParagraph();
             textCell.AddText(project.getFanSystemVoltage() + " V");


             row = table.AddRow();
             cell = row.Cells[1];
             textCell = cell.AddParagraph();
             textCell.AddText(language.getFanNominalFlowLabel());

             cell = row.Cells[2];
             textCell = cell.AddParagraph();
             // Here the flow and its unit are separated by a space: "500" with unit "U" prints as
             // "500 U".
             textCell.AddText(project.getFanNominalFlow() + " " + project.getUnitOfFlow());


             row = table.AddRow();
             cell = row.Cells[1];
             textCell = cell.AddParagraph();
             textCell.AddText(language.getFanTotalPressureIncreaseLabel());

             cell = row.Cells[2];
             textCell = cell.AddParagraph();
             // Pressure increase, static inlet pressure and maximum pressure all use the same
             // pressure-unit getter, so all three print in one unit.
             textCell.AddText(project.getFanTotalPressureIncrease() + " " + project.getUnitOFPressure());

             row = table.AddRow();
             cell = row.Cells[1];
             textCell = cell.AddParagraph();
             textCell.AddText(language.getAbsoluteStaticPressureAtInletOfFanLabel());

             cell = row.Cells[2];
             textCell = cell.AddParagraph();
             textCell.AddText(project.getFanAbsoluteStaticPressureAtInletOfFan() + " " + project.getUnitOFPressure());


             row = table.AddRow();
             cell = row.Cells[1];
             textCell = cell.AddParagraph();
             textCell.AddText(language.getMaximumPressureLabel());

             cell = row.Cells[2];
             textCell = cell.AddParagraph();
             textCell.AddText(project.getFanMaximumPressure() + " " + project.getUnitOFPressure());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfFanLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanNominalEfficiencyOfFan() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfMotorLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanNominalEfficiencyOfMotor() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfTransmissionLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanNominalEfficiencyOfTransmission() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfDriveLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanNominalEfficiencyOfDrive() + " %");

            // The dwell-time block is built exactly as in the pump builder, but from the fan's
            // hours per year and dwell times.
            Paragraph paragraphDwell = section.AddParagraph();
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();

            paragraphDwell.AddFormattedText(language.getDwellTimesTabPage(), header);
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddSpace(5);
            paragraphDwell.AddText(language.getHoursInUsePerYearLabel() + ": " + project.getFanHoursInUsePerYear() + " h");
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();

            Table tableDwell = section.AddTable();
            tableDwell.Rows.Height = 17;

            Column columnDwell = tableDwell.AddColumn();
            columnDwell.Width = 15;

            columnDwell = tableDwell.AddColumn();
            columnDwell.Format.Alignment = ParagraphAlignment.Center;

            columnDwell = tableDwell.AddColumn();
            columnDwell.Format.Alignment = ParagraphAlignment.Center;

            columnDwell = tableDwell.AddColumn();
            columnDwell.Format.Alignment = ParagraphAlignment.Left;


            Row rowDwell = tableDwell.AddRow();
            Cell cellDwell = rowDwell.Cells[1];
            Paragraph textCellDwell = cellDwell.AddParagraph();
            textCellDwell.AddFormattedText(language.getFlowRateLabel(), TextFormat.Bold);

            cellDwell = rowDwell.Cells[2];
            textCellDwell = cellDwell.AddParagraph();
            textCellDwell.AddFormattedText(language.getTimePercentageLabel(), TextFormat.Bold);

            cellDwell = rowDwell.Cells[3];
            textCellDwell = cellDwell.AddParagraph();
            textCellDwell.AddFormattedText(language.getHoursLabel(), TextFormat.Bold);

            // Band labels and hours arithmetic as for the pump: a share of "10" at index 1 with
            // 2000 hours per year prints "10 - 20 %", "10" and 10 × 2000 / 100 = 200 h.
            string[] timeValues = project.getFanDwellTimes();
            for (int i = 0; i < timeValues.Length; i++)
            {
                Row row2 = tableDwell.AddRow();
                cellDwell = row2.Cells[1];
                cellDwell.AddParagraph((i * 10) + " - " + ((i * 10) + 10) + " %");

                cellDwell = row2.Cells[2];
                cellDwell.AddParagraph(timeValues[i]);

                cellDwell = row2.Cells[3];
                // A value that the project's number format cannot parse throws FormatException and
                // stops the whole document build.
                cellDwell.AddParagraph(((double.Parse(timeValues[i], project.getNumberFormatInfo()) *
                                   double.Parse(project.getFanHoursInUsePerYear(), project.getNumberFormatInfo())) / 100) + " h");
            }
        }

        /// <summary>
        /// Fills section3 for a fan. Structure and spacing match the pump outputs, but each table
        /// has rows for three alternatives to the drive system: damper, vane and pitch control. The
        /// payback part therefore has three savings rows and three payback rows, and the CO2 table
        /// has three savings rows.
        /// </summary>
        private void addFanOutputsToReport(Section section)
        {
            Font header = new Font("Verdana", 10);
            header.Bold = true;
            section.PageSetup.LeftMargin = 50;

            Paragraph paragraph = section.AddParagraph();
            paragraph.AddFormattedText(language.getSystemCostGroupBox(), header);
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            // The same four-column cost table as for the pump. With the drive system and three
            // alternatives it holds one caption row and four data rows.
            Table table = section.AddTable();
            table.Rows.Height = 17;

            Column column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 150;

            column = table.AddColumn();
            column.Width = 170;

            column = table.AddColumn();
            column.Width = 170;


            Row row = table.AddRow();
            Cell cell = row.Cells[1];
            Paragraph textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getSystemLabel(), TextFormat.Bold);


            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getInstallationCostLabel(), TextFormat.Bold);

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getComponentCostLabel(), TextFormat.Bold);

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanDriveSystemInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanDriveSystemComponentCost() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            // Damper control is the first alternative, and every later table in this section keeps
            // the order damper, vane, pitch.
            textCell.AddText(language.getDampingControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanDamperInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanDamperComponentCost() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getVaneControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanVaneInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanVaneComponentCost() + " " + project.getCurrency());
            

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getPitchControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanPitchInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanPitchComponentCost() + " " + project.getCurrency());


            Paragraph paragraphPower = section.AddParagraph();
            paragraphPower.AddLineBreak();
            paragraphPower.AddLineBreak();

            paragraphPower.AddFormattedText(language.getEnergyCalculationsGroupBox(), header);
            paragraphPower.AddLineBreak();
            paragraphPower.AddLineBreak();

            table = section.AddTable();
            table.Rows.Height = 17;

            column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;

            // The energy price row as in the pump outputs: the value, the currency and " / kWh".
            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEnergyPriceLabel(), TextFormat.Bold);

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEnergyPrice() + " " + project.getCurrency() + " / kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEnergyUsedPerYearLabel(), TextFormat.Bold);


            // Four energy rows under the group label: the drive system, then the three
            // alternatives in the order the cost table uses.
            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEnergyUsedDriveSystem() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDampingControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEnergyUsedDamper() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getVaneControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEnergyUsedVane() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getPitchControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEnergyUsedPitch() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEnergyCostPerYearLabel(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEnergyCostDriveSystem() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDampingControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEnergyCostDamper() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getVaneControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEnergyCostVane() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getPitchControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEnergyCostPitch() + " " + project.getCurrency());


            // A spacer paragraph before the graph image.
            Paragraph paragraphDiagram = section.AddParagraph();
            paragraphDiagram.AddLineBreak();
            paragraphDiagram.AddLineBreak();

            // Uses the same "energygraph.png" file as the pump and compressor reports; the caller
            // saves the fan's energy graph there first.
            MigraDocCore.DocumentObjectModel.Shapes.Image image = section.AddImage(ImageSource.FromFile("energygraph.png"));
            image.Left = MigraDocCore.DocumentObjectModel.Shapes.ShapePosition.Center;
            image.Width = 500;


            // A page break, so the payback and CO2 tables start on a new page.
            section.AddPageBreak();


            Paragraph paragraphPayback = section.AddParagraph();
            paragraphPayback.AddLineBreak();
            paragraphPayback.AddLineBreak();

            paragraphPayback.AddFormattedText(language.getPaybackGroupBox(), header);
            paragraphPayback.AddLineBreak();
            paragraphPayback.AddLineBreak();

            table = section.AddTable();
            table.Rows.Height = 17;

            column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEnergyCostSavingsLabel(), TextFormat.Bold);


               
            // Three cost-difference rows, each comparing the drive system with one alternative;
            // the drive system has no row of its own here.
            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveCostDifferenceDamperControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanCostDifferenceDriveDamper() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveCostDifferenceVaneControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanCostDifferenceDriveVane() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveCostDifferencePitchControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanCostDifferenceDrivePitch() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getPaybackTimeLabel(), TextFormat.Bold);


            // The payback rows use the short control labels rather than the longer difference
            // labels, and append the localized payback unit.
            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDampingControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanPaybackTimeDriveDamper() + " " + language.getPaybackTimeUnitLabel());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getVaneControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanPaybackTimeDriveVane() + " " + language.getPaybackTimeUnitLabel());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getPitchControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanPaybackTimeDrivePitch() + " " + language.getPaybackTimeUnitLabel());




            // The CO2 block is laid out like the pump's, using the fan's efficiency and emission
            // getters.
            Paragraph paragraph3 = section.AddParagraph();
            paragraph3.AddLineBreak();
            paragraph3.AddLineBreak();

            paragraph3.AddFormattedText(language.getCO2EmissionsTabPage(), header);
            paragraph3.AddLineBreak();
            paragraph3.AddLineBreak();

            table = section.AddTable();
            table.Rows.Height = 17;

            column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEfficienciesGroupBox(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEfficiencyOfFeedingTransformerLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEfficiencyOfFeedingTransformer() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEfficiencyOfPowerTransmissionSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEfficiencyOfPowerTransmissionSystem() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEfficiencyOfPowerPlantLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanEfficiencyOfPowerPlant() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getCo2EmissionsGroupBox(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCountryRegion());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanSelectCountryRegion());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEmissions());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanCarbonDioxideEmissions() + " g/kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            // Three savings rows, damper, vane and pitch, in the same order as the cost and energy
            // tables.
            textCell.AddText(language.getCo2SavingsDamperLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanCarbonDioxideSavingsDamper() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCo2SavingsVaneLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanCarbonDioxideSavingsVane() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCo2SavingsPitchLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanCarbonDioxideSavingsPitch() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCo2EmissionsOfAverageCar());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanCarbonDioxideSavingsOfAverageCar() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getExpectedLifetimeLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getFanExpectedLifetime() + " a");
        }
        /// <summary>
        /// Fills section2 for a compressor: gas, heat-capacity ratio, a three-way system type,
        /// flow, outlet and inlet pressure, motor data and efficiencies. It ends with the same
        /// dwell-time block as the other input builders.
        /// </summary>
        private void addCompressorInputsToReport(Section section)
        {
            section.PageSetup.BottomMargin = 100;
            section.PageSetup.LeftMargin = 50;
            section.PageSetup.RightMargin = 50;

            Font header = new Font("Verdana", 10);
            header.Bold = true;

            Paragraph paragraph = section.AddParagraph();
            paragraph.AddFormattedText(language.getSystemOverviewTabPage(), header);
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            Table table = section.AddTable();
            table.Rows.Height = 17;

            Column column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;


            Row row = table.AddRow();
            Cell cell = row.Cells[1];
            Paragraph textCell = cell.AddParagraph();
            textCell.AddText(language.getGasGroupBox());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorSelectedGas());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getGasHeatCapacityRatioLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The heat-capacity ratio is printed without a unit suffix, unlike the other numeric
            // rows.
            textCell.AddText(project.getCompressorGasHeatCapacityRatio());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getSystemTypeLabel());


            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // An ordinal, case-sensitive comparison against three exact keys. A value that matches
            // none of them, including one in different casing, leaves this value cell empty while
            // the label stays.
            if (project.getCompressorSelectedSystemType().Equals("Reciprocating"))
            {                
                textCell.AddText(language.getReciprocatingSystem());

            }
            else if (project.getCompressorSelectedSystemType().Equals("Rotary"))
            {
               
                    textCell.AddText(language.getRotarySystem());

            }
            else if (project.getCompressorSelectedSystemType().Equals("Centrifugal"))
            {

                textCell.AddText(language.getCentrifugalSystem());

            } 

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCompressorNominalFlowLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorNominalFlow() + project.getUnitOfFlow());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCompressorOutputPressureLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // Outlet and inlet pressure use the same pressure-unit getter, so both print in one
            // unit.
            textCell.AddText(project.getCompressorOutputPressure() + " " + project.getUnitOFPressure());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCompressorInletPressureLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorInletPressure() + " " + project.getUnitOFPressure());

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getRatedPowerOfMotorLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorRatedPowerOfMotor() + " " + project.getUnitOfPower());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCalculatedPowerOfMotorLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorCalculatedPowerOfMotor() + " " + project.getUnitOfPower());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getSystemVoltageLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The voltage gets the same fixed " V" suffix as in the pump and fan builders.
            textCell.AddText(project.getCompressorSystemVoltage() + " V");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfCompressorLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            // The compressor efficiency takes the place that pump or fan efficiency has in the
            // other builders; motor, transmission and drive efficiencies follow in the same order.
            textCell.AddText(project.getCompressorNominalEfficiencyOfCompressor() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfMotorLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorNominalEfficiencyOfMotor() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfTransmissionLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorNominalEfficiencyOfTransmission() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getNominalEfficiencyOfDriveLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorNominalEfficiencyOfDrive() + " %");

            Paragraph paragraphDwell = section.AddParagraph();
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();

            paragraphDwell.AddFormattedText(language.getDwellTimesTabPage(), header);
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddSpace(5);
            paragraphDwell.AddText(language.getHoursInUsePerYearLabel() + ": " + project.getCompressorHoursInUsePerYear() + " h");
            paragraphDwell.AddLineBreak();
            paragraphDwell.AddLineBreak();

            Table tableDwell = section.AddTable();
            tableDwell.Rows.Height = 17;

            Column columnDwell = tableDwell.AddColumn();
            columnDwell.Width = 15;

            columnDwell = tableDwell.AddColumn();
            columnDwell.Format.Alignment = ParagraphAlignment.Center;

            columnDwell = tableDwell.AddColumn();
            columnDwell.Format.Alignment = ParagraphAlignment.Center;

            columnDwell = tableDwell.AddColumn();
            columnDwell.Format.Alignment = ParagraphAlignment.Left;


            Row rowDwell = tableDwell.AddRow();
            Cell cellDwell = rowDwell.Cells[1];
            Paragraph textCellDwell = cellDwell.AddParagraph();
            textCellDwell.AddFormattedText(language.getFlowRateLabel(), TextFormat.Bold);

            cellDwell = rowDwell.Cells[2];
            textCellDwell = cellDwell.AddParagraph();
            textCellDwell.AddFormattedText(language.getTimePercentageLabel(), TextFormat.Bold);

            cellDwell = rowDwell.Cells[3];
            textCellDwell = cellDwell.AddParagraph();
            textCellDwell.AddFormattedText(language.getHoursLabel(), TextFormat.Bold);

            // Band labels and hours as in the other builders: with 2500 hours per year, a share of
            // "40" at index 5 prints "50 - 60 %", "40" and 40 × 2500 / 100 = 1000 h.
            string[] timeValues = project.getCompressorDwellTimes();
            for (int i = 0; i < timeValues.Length; i++)
            {
                Row row2 = tableDwell.AddRow();
                cellDwell = row2.Cells[1];
                cellDwell.AddParagraph((i * 10) + " - " + ((i * 10) + 10) + " %");

                cellDwell = row2.Cells[2];
                cellDwell.AddParagraph(timeValues[i]);

                cellDwell = row2.Cells[3];
                cellDwell.AddParagraph(((double.Parse(timeValues[i], project.getNumberFormatInfo()) *
                                   double.Parse(project.getCompressorHoursInUsePerYear(), project.getNumberFormatInfo())) / 100) + " h");
            }
        }

        /// <summary>
        /// Fills section3 for a compressor, in the same block order as the pump and fan outputs.
        /// The alternatives compared with the drive system are turn-valve, modulation and on/off
        /// control, listed in that order in every table.
        /// </summary>
        private void addCompressorOutputsToReport(Section section)
        {
            Font header = new Font("Verdana", 10);
            header.Bold = true;
            section.PageSetup.LeftMargin = 50;

            Paragraph paragraph = section.AddParagraph();
            paragraph.AddFormattedText(language.getSystemCostGroupBox(), header);
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            // A cost table with one caption row and four data rows: the drive system plus three
            // alternatives.
            Table table = section.AddTable();
            table.Rows.Height = 17;

            Column column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 150;

            column = table.AddColumn();
            column.Width = 170;

            column = table.AddColumn();
            column.Width = 170;


            Row row = table.AddRow();
            Cell cell = row.Cells[1];
            Paragraph textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getSystemLabel(), TextFormat.Bold);


            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getInstallationCostLabel(), TextFormat.Bold);

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getComponentCostLabel(), TextFormat.Bold);

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorDriveSystemInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorDriveSystemComponentCost() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getTurnvalveControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorTurnvalveInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorTurnvalveComponentCost() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getModulationControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorModulationInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorModulationComponentCost() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getOnOffControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorOnOffInstallationCost() + " " + project.getCurrency());

            cell = row.Cells[3];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorOnOffComponentCost() + " " + project.getCurrency());


            Paragraph paragraphPower = section.AddParagraph();
            paragraphPower.AddLineBreak();
            paragraphPower.AddLineBreak();

            paragraphPower.AddFormattedText(language.getEnergyCalculationsGroupBox(), header);
            paragraphPower.AddLineBreak();
            paragraphPower.AddLineBreak();

            table = section.AddTable();
            table.Rows.Height = 17;

            column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEnergyPriceLabel(), TextFormat.Bold);

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEnergyPrice() + " " + project.getCurrency() + " / kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEnergyUsedPerYearLabel(), TextFormat.Bold);


            // The energy rows are drive system, turn-valve, modulation and on/off; the cost rows
            // further down follow the same order.
            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEnergyUsedDriveSystem() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getTurnvalveControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEnergyUsedTurnvalve() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getModulationControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEnergyUsedModulation() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getOnOffControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEnergyUsedOnOff() + " kWh");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEnergyCostPerYearLabel(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEnergyCostDriveSystem() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getTurnvalveControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEnergyCostTurnvalve() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getModulationControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEnergyCostModulation() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getOnOffControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEnergyCostOnOff() + " " + project.getCurrency());

            Paragraph paragraphDiagram = section.AddParagraph();
            paragraphDiagram.AddLineBreak();
            paragraphDiagram.AddLineBreak();

            // Reads the shared energygraph.png from the working directory, so the compressor graph
            // must be in that file when the document is built and rendered.
            MigraDocCore.DocumentObjectModel.Shapes.Image image = section.AddImage(ImageSource.FromFile("energygraph.png"));
            image.Left = MigraDocCore.DocumentObjectModel.Shapes.ShapePosition.Center;
            image.Width = 500;


            // A page break, so the payback and CO2 tables begin on a fresh page.
            section.AddPageBreak();


            Paragraph paragraphPayback = section.AddParagraph();
            paragraphPayback.AddLineBreak();
            paragraphPayback.AddLineBreak();

            paragraphPayback.AddFormattedText(language.getPaybackGroupBox(), header);
            paragraphPayback.AddLineBreak();
            paragraphPayback.AddLineBreak();

            table = section.AddTable();
            table.Rows.Height = 17;

            column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEnergyCostSavingsLabel(), TextFormat.Bold);

                  
            // Three cost differences, one per alternative, in the same order as the cost table.
            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveCostDifferenceTurnvalveControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorCostDifferenceDriveTurnvalve() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveCostDifferenceModulationControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorCostDifferenceDriveModulation() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getDriveCostDifferenceOnOffControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorCostDifferenceDriveOnOff() + " " + project.getCurrency());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getPaybackTimeLabel(), TextFormat.Bold);


            // Three payback rows using the short control labels, each followed by the localized
            // payback unit.
            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getTurnvalveControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorPaybackTimeDriveTurnvalve() + " " + language.getPaybackTimeUnitLabel());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getModulationControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorPaybackTimeDriveModulation() + " " + language.getPaybackTimeUnitLabel());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getOnOffControlLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorPaybackTimeDriveOnOff() + " " + language.getPaybackTimeUnitLabel());




            Paragraph paragraph3 = section.AddParagraph();
            paragraph3.AddLineBreak();
            paragraph3.AddLineBreak();

            paragraph3.AddFormattedText(language.getCO2EmissionsTabPage(), header);
            paragraph3.AddLineBreak();
            paragraph3.AddLineBreak();

            table = section.AddTable();
            table.Rows.Height = 17;

            column = table.AddColumn();
            column.Width = 20;

            column = table.AddColumn();
            column.Width = 250;

            column = table.AddColumn();
            column.Width = 250;

            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getEfficienciesGroupBox(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEfficiencyOfFeedingTransformerLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEfficiencyOfFeedingTransformer() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEfficiencyOfPowerTransmissionSystemLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEfficiencyOfPowerTransmissionSystem() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEfficiencyOfPowerPlantLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorEfficiencyOfPowerPlant() + " %");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddFormattedText(language.getCo2EmissionsGroupBox(), TextFormat.Bold);


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCountryRegion());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorSelectCountryRegion());


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getEmissions());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorCarbonDioxideEmissions() + " g/kWh");


            // Three savings rows, turn-valve, modulation and on/off, matching the order of the
            // other tables in this section.
            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCo2SavingsTurnvalveLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorCarbonDioxideSavingsTurnvalve() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCo2SavingsModulationLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorCarbonDioxideSavingsModulation() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCo2SavingsOnOffLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorCarbonDioxideSavingsOnOff() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getCo2EmissionsOfAverageCar());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorCarbonDioxideSavingsOfAverageCar() + " kg/a");


            row = table.AddRow();
            cell = row.Cells[1];
            textCell = cell.AddParagraph();
            textCell.AddText(language.getExpectedLifetimeLabel());

            cell = row.Cells[2];
            textCell = cell.AddParagraph();
            textCell.AddText(project.getCompressorExpectedLifetime() + " a");
        }

        /// <summary>
        /// Builds a new three-column DataTable that holds the pump report as flat rows, in the
        /// order of the PDF: cover data, inputs, outputs. The columns are used by position. Heading
        /// rows fill only "header", caption rows put captions in all three columns, and cost rows
        /// put the installation cost in "value" and the component cost in "unit". Empty rows act as
        /// gaps between sections.
        /// </summary>
        public DataTable createTablePump()
        {
            DataTable tableData = new DataTable();

            // A column created with only a name has type string, so every value assigned to it,
            // including the calculated dwell hours, is stored as text.
            DataColumn column1 = new DataColumn("header");
            DataColumn column2 = new DataColumn("value");
            DataColumn column3 = new DataColumn("unit");

            tableData.Columns.Add(column1);
            tableData.Columns.Add(column2);
            tableData.Columns.Add(column3);


            DataRow rowCustomer = tableData.NewRow();
            rowCustomer["header"] = language.getCustomer().ToUpper();
            // Unlike the PDF cover, the customer row holds only the company; the contact name is
            // not included.
            rowCustomer["value"] = project.getCustomerInformationCompany();
            tableData.Rows.Add(rowCustomer);


            DataRow rowProject = tableData.NewRow();
            rowProject["header"] = language.getProject().ToUpper();
            rowProject["value"] = project.getProjectInformationName();
            tableData.Rows.Add(rowProject);


            DataRow rowDate = tableData.NewRow();
            rowDate["header"] = language.getDate().ToUpper();
            rowDate["value"] = project.getProjectDateText();
            tableData.Rows.Add(rowDate);


            // A row added without values has DBNull in all three columns and serves as a blank
            // separator line.
            DataRow rowSpace = tableData.NewRow();
            tableData.Rows.Add(rowSpace);


            DataRow rowSysteOverview = tableData.NewRow();
            // Section headings are upper-cased with the current culture and fill only the header
            // column.
            rowSysteOverview["header"] = language.getSystemOverviewTabPage().ToUpper();
            tableData.Rows.Add(rowSysteOverview);

            DataRow rowLiquid = tableData.NewRow();
            rowLiquid["header"] = language.getLiquidGroupBox();
            rowLiquid["value"] = project.getPumpSelectedLiquid();
            tableData.Rows.Add(rowLiquid);

            DataRow rowDensity = tableData.NewRow();
            rowDensity["header"] = language.getLiquidDensityLabel();
            rowDensity["value"] = project.getPumpLiquidDensity();
            // The value and the unit go into separate columns here, instead of being joined into
            // one string as in the PDF.
            rowDensity["unit"] = project.getUnitOfDensity();
            tableData.Rows.Add(rowDensity);


            DataRow rowSystemType = tableData.NewRow();
            rowSystemType["header"] = language.getSystemTypeLabel();            
            // The system type is matched against the keys the panels store. If neither matches,
            // the value cell stays empty.
            if (project.getPumpSelectedSystemType().Equals("Circulating"))
            {
                rowSystemType["value"] = language.getWaterCirculatingSystem();
            }
            else if (project.getPumpSelectedSystemType().Equals("Lifting"))
            {
                rowSystemType["value"] = language.getLiftingSystem();
            }
            tableData.Rows.Add(rowSystemType);


            DataRow rowFlow = tableData.NewRow();
            rowFlow["header"] = language.getPumpNominalFlowLabel();
            rowFlow["value"] = project.getPumpNominalFlow();
            rowFlow["unit"] = project.getUnitOfFlow();
            tableData.Rows.Add(rowFlow);


            DataRow rowHead = tableData.NewRow();
            rowHead["header"] = language.getNominalHeadLabel();
            rowHead["value"] = project.getPumpNominalHead();
            rowHead["unit"] = project.getUnitOfLength();
            tableData.Rows.Add(rowHead);


            DataRow rowMaxHead = tableData.NewRow();
            rowMaxHead["header"] = language.getMaximumHeadLabel();
            rowMaxHead["value"] = project.getPumpMaximumHead();
            rowMaxHead["unit"] = project.getUnitOfLength();
            tableData.Rows.Add(rowMaxHead);


            // The same lifting-only condition as in the PDF inputs, so both outputs list the
            // static head for the same projects.
            if (project.getPumpSelectedSystemType().Equals("Lifting"))
            {
                DataRow rowStaticHead = tableData.NewRow();
                rowStaticHead["header"] = language.getStaticHeadLabel();
                rowStaticHead["value"] = project.getPumpStaticHead();
                rowStaticHead["unit"] = project.getUnitOfLength();
                tableData.Rows.Add(rowStaticHead);
            }


            DataRow rowRatedPower = tableData.NewRow();
            rowRatedPower["header"] = language.getRatedPowerOfMotorLabel();
            rowRatedPower["value"] = project.getPumpRatedPowerOfMotor();
            rowRatedPower["unit"] = project.getUnitOfPower();
            tableData.Rows.Add(rowRatedPower);


            DataRow rowCalculatedPower = tableData.NewRow();
            rowCalculatedPower["header"] = language.getCalculatedPowerOfMotorLabel();
            rowCalculatedPower["value"] = project.getPumpCalculatedPowerOfMotor();
            rowCalculatedPower["unit"] = project.getUnitOfPower();
            tableData.Rows.Add(rowCalculatedPower);


            DataRow rowSystemVoltage = tableData.NewRow();
            rowSystemVoltage["header"] = language.getSystemVoltageLabel();
            rowSystemVoltage["value"] = project.getPumpSystemVoltage();
            // Fixed unit strings such as "V" and "%" are stored without the leading space the PDF
            // uses, since the unit has its own column.
            rowSystemVoltage["unit"] = "V";
            tableData.Rows.Add(rowSystemVoltage);


            DataRow rowNominalEffPump = tableData.NewRow();
            rowNominalEffPump["header"] = language.getNominalEfficiencyOfPumpLabel();
            rowNominalEffPump["value"] = project.getPumpNominalEfficiencyOfPump();
            rowNominalEffPump["unit"] = "%";
            tableData.Rows.Add(rowNominalEffPump);


            DataRow rowNominalEffMotor = tableData.NewRow();
            rowNominalEffMotor["header"] = language.getNominalEfficiencyOfMotorLabel();
            rowNominalEffMotor["value"] = project.getPumpNominalEfficiencyOfMotor();
            rowNominalEffMotor["unit"] = "%";
            tableData.Rows.Add(rowNominalEffMotor);


            DataRow rowNominalEffTransmission = tableData.NewRow();
            rowNominalEffTransmission["header"] = language.getNominalEfficiencyOfTransmissionLabel();
            rowNominalEffTransmission["value"] = project.getPumpNominalEfficiencyOfTransmission();
            rowNominalEffTransmission["unit"] = "%";
            tableData.Rows.Add(rowNominalEffTransmission);


            DataRow rowNominalEffDrive = tableData.NewRow();
            rowNominalEffDrive["header"] = language.getNominalEfficiencyOfDriveLabel();
            rowNominalEffDrive["value"] = project.getPumpNominalEfficiencyOfDrive();
            rowNominalEffDrive["unit"] = "%";
            tableData.Rows.Add(rowNominalEffDrive);





            DataRow rowSpace1 = tableData.NewRow();
            tableData.Rows.Add(rowSpace1);



            DataRow rowDwell = tableData.NewRow();
            rowDwell["header"] = language.getDwellTimesTabPage().ToUpper();
            tableData.Rows.Add(rowDwell);


            DataRow rowHIUPY = tableData.NewRow();
            rowHIUPY["header"] = language.getHoursInUsePerYearLabel();
            rowHIUPY["value"] = project.getPumpHoursInUsePerYear();
            rowHIUPY["unit"] = "h";
            tableData.Rows.Add(rowHIUPY);


            DataRow rowDwellHeader = tableData.NewRow();
            rowDwellHeader["header"] = language.getFlowRateLabel();
            // The dwell caption row puts the percentage and hours captions into the value and unit
            // columns, so any reader of this table must treat the columns by position, not by
            // name.
            rowDwellHeader["value"] = language.getTimePercentageLabel();
            rowDwellHeader["unit"] = language.getHoursLabel();
            tableData.Rows.Add(rowDwellHeader);


            string[] timeValues = project.getPumpDwellTimes();
            // One row per dwell value, in array order. An empty array leaves only the caption row
            // before the next gap.
            for (int i = 0; i < timeValues.Length; i++)
            {
                DataRow dwellRow = tableData.NewRow();
                dwellRow["header"] = (i * 10) + " - " + ((i * 10) + 10) + " %";
                dwellRow["value"] = timeValues[i];
                // Hours are calculated as in the PDF: a share of "20" with "3000" hours gives 20 ×
                // 3000 / 100 = 600. The double is assigned to a string column. Input that does not
                // parse throws FormatException, which propagates out of this method.
                dwellRow["unit"] = ((double.Parse(timeValues[i], project.getNumberFormatInfo()) *
                                   double.Parse(project.getPumpHoursInUsePerYear(), project.getNumberFormatInfo())) / 100);

                tableData.Rows.Add(dwellRow);
            }


            DataRow rowSpace2 = tableData.NewRow();
            tableData.Rows.Add(rowSpace2);


            DataRow rowSC = tableData.NewRow();
            rowSC["header"] = language.getSystemCostGroupBox().ToUpper();
            tableData.Rows.Add(rowSC);


            // The currency is built into the captions, as in the installation label followed by "
            // (X)", so the cost rows below hold bare amounts.
            DataRow rowSystemHeader = tableData.NewRow();
            rowSystemHeader["header"] = language.getSystemLabel();
            rowSystemHeader["value"] = language.getInstallationCostLabel() + " (" + project.getCurrency() + ")";
            rowSystemHeader["unit"] = language.getComponentCostLabel() + " (" + project.getCurrency() + ")";
            tableData.Rows.Add(rowSystemHeader);


            DataRow rowDSCost = tableData.NewRow();
            rowDSCost["header"] = language.getDriveSystemLabel();
            rowDSCost["value"] = project.getPumpDriveSystemInstallationCost();
            // The component cost goes into the "unit" column, as the caption row above lays out.
            rowDSCost["unit"] = project.getPumpDriveSystemComponentCost();
            tableData.Rows.Add(rowDSCost);


            DataRow rowThCost = tableData.NewRow();
            rowThCost["header"] = language.getThrottlingControlLabel();
            rowThCost["value"] = project.getPumpThrottlingInstallationCost();
            rowThCost["unit"] = project.getPumpThrottlingComponentCost();
            tableData.Rows.Add(rowThCost);


            DataRow rowOOCost = tableData.NewRow();
            rowOOCost["header"] = language.getOnOffControlLabel();
            rowOOCost["value"] = project.getPumpOnOffInstallationCost();
            rowOOCost["unit"] = project.getPumpOnOffComponentCost();
            tableData.Rows.Add(rowOOCost);



            DataRow rowSpace3 = tableData.NewRow();
            tableData.Rows.Add(rowSpace3);



            DataRow rowEnergyCostHeader = tableData.NewRow();
            rowEnergyCostHeader["header"] = language.getEnergyCalculationsGroupBox().ToUpper();
            tableData.Rows.Add(rowEnergyCostHeader);

            
            DataRow rowEnergyPrice = tableData.NewRow();
            rowEnergyPrice["header"] = language.getEnergyPriceLabel();
            rowEnergyPrice["value"] = project.getPumpEnergyPrice();
            // The unit text is the currency followed by "/kWh" with no spaces, for example
            // "X/kWh".
            rowEnergyPrice["unit"] = project.getCurrency() + "/kWh";
            tableData.Rows.Add(rowEnergyPrice);


            // A group-label row with only a header, matching the bold group rows in the PDF.
            DataRow rowEnergyUsed = tableData.NewRow();
            rowEnergyUsed["header"] = language.getEnergyUsedPerYearLabel();
            tableData.Rows.Add(rowEnergyUsed);


            DataRow rowEnergyUsedDS = tableData.NewRow();
            rowEnergyUsedDS["header"] = language.getDriveSystemLabel();
            rowEnergyUsedDS["value"] = project.getPumpEnergyUsedDriveSystem();
            rowEnergyUsedDS["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedDS);


            DataRow rowEnergyUsedTC = tableData.NewRow();
            rowEnergyUsedTC["header"] = language.getThrottlingControlLabel();
            rowEnergyUsedTC["value"] = project.getPumpEnergyUsedThrottle();
            rowEnergyUsedTC["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedTC);


            DataRow rowEnergyUsedOOC = tableData.NewRow();
            rowEnergyUsedOOC["header"] = language.getOnOffControlLabel();
            rowEnergyUsedOOC["value"] = project.getPumpEnergyUsedOnOff();
            rowEnergyUsedOOC["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedOOC);



            DataRow rowEnergyCostHeader2 = tableData.NewRow();
            rowEnergyCostHeader2["header"] = language.getEnergyCostPerYearLabel();
            tableData.Rows.Add(rowEnergyCostHeader2);


            DataRow rowEnergyCostDS = tableData.NewRow();
            rowEnergyCostDS["header"] = language.getDriveSystemLabel();
            rowEnergyCostDS["value"] = project.getPumpEnergyCostDriveSystem();
            // Cost rows carry the bare currency as their unit.
            rowEnergyCostDS["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostDS);


            DataRow rowEnergyCostTC = tableData.NewRow();
            rowEnergyCostTC["header"] = language.getThrottlingControlLabel();
            rowEnergyCostTC["value"] = project.getPumpEnergyCostThrottle();
            rowEnergyCostTC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostTC);


            DataRow rowEnergyCostOOC = tableData.NewRow();
            rowEnergyCostOOC["header"] = language.getOnOffControlLabel();
            rowEnergyCostOOC["value"] = project.getPumpEnergyCostOnOff();
            rowEnergyCostOOC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostOOC);







            // A gap row before the payback section. The CO2 heading further down comes straight
            // after the payback rows, with no gap row.
            DataRow rowSpace4 = tableData.NewRow();
            tableData.Rows.Add(rowSpace4);



            DataRow rowPaybackHeader = tableData.NewRow();
            rowPaybackHeader["header"] = language.getPaybackGroupBox().ToUpper();
            tableData.Rows.Add(rowPaybackHeader);

            
            DataRow rowEneryCostSavingsHeader = tableData.NewRow();
            rowEneryCostSavingsHeader["header"] = language.getEnergyCostSavingsLabel();
            tableData.Rows.Add(rowEneryCostSavingsHeader);


            DataRow rowDiffCostTC = tableData.NewRow();
            rowDiffCostTC["header"] = language.getDriveCostDifferenceThrottlingControlLabel();
            rowDiffCostTC["value"] = project.getPumpCostDifferenceDriveThrottle();
            rowDiffCostTC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowDiffCostTC);


            DataRow rowDiffCostOOC2 = tableData.NewRow();
            rowDiffCostOOC2["header"] = language.getDriveCostDifferenceOnOffControlLabel();
            rowDiffCostOOC2["value"] = project.getPumpCostDifferenceDriveOnOff();
            rowDiffCostOOC2["unit"] = project.getCurrency();
            tableData.Rows.Add(rowDiffCostOOC2);


            DataRow rowPayBackHeader = tableData.NewRow();
            rowPayBackHeader["header"] = language.getPaybackTimeLabel();
            tableData.Rows.Add(rowPayBackHeader);


            DataRow rowPayBackTC = tableData.NewRow();
            rowPayBackTC["header"] = language.getThrottlingControlLabel();
            rowPayBackTC["value"] = project.getPumpPaybackTimeDriveThrottle();
            // Payback values are paired with the localized payback unit label.
            rowPayBackTC["unit"] = language.getPaybackTimeUnitLabel();
            tableData.Rows.Add(rowPayBackTC);


            DataRow rowPayBackOOC = tableData.NewRow();
            rowPayBackOOC["header"] = language.getOnOffControlLabel();
            rowPayBackOOC["value"] = project.getPumpPaybackTimeDriveOnOff();
            rowPayBackOOC["unit"] = language.getPaybackTimeUnitLabel();
            tableData.Rows.Add(rowPayBackOOC);


            DataRow rowCO2E = tableData.NewRow();
            // The CO2 heading is not upper-cased, unlike the other section headings in this table.
            rowCO2E["header"] = language.getCO2EmissionsTabPage();
            tableData.Rows.Add(rowCO2E);


            DataRow rowEffHeader = tableData.NewRow();
            rowEffHeader["header"] = language.getEfficienciesGroupBox();
            tableData.Rows.Add(rowEffHeader);


            DataRow rowEffFeed = tableData.NewRow();
            rowEffFeed["header"] = language.getEfficiencyOfFeedingTransformerLabel();
            rowEffFeed["value"] = project.getPumpEfficiencyOfFeedingTransformer();
            rowEffFeed["unit"] = "%";
            tableData.Rows.Add(rowEffFeed);


            DataRow rowEffPT = tableData.NewRow();
            rowEffPT["header"] = language.getEfficiencyOfPowerTransmissionSystemLabel();
            rowEffPT["value"] = project.getPumpEfficiencyOfPowerTransmissionSystem();
            rowEffPT["unit"] = "%";
            tableData.Rows.Add(rowEffPT);


            DataRow rowEffPP = tableData.NewRow();
            rowEffPP["header"] = language.getEfficiencyOfPowerPlantLabel();
            rowEffPP["value"] = project.getPumpEfficiencyOfPowerPlant();
            rowEffPP["unit"] = "%";
            tableData.Rows.Add(rowEffPP);


            DataRow rowCO2Header = tableData.NewRow();
            rowCO2Header["header"] = language.getCo2EmissionsGroupBox();
            tableData.Rows.Add(rowCO2Header);


            DataRow rowCO2C = tableData.NewRow();
            rowCO2C["header"] = language.getCountryRegion();
            rowCO2C["value"] = project.getPumpSelectCountryRegion();
            // Country or region has no unit, so the unit cell stays DBNull.
            tableData.Rows.Add(rowCO2C);


            DataRow rowCO2E1 = tableData.NewRow();
            rowCO2E1["header"] = language.getEmissions();
            rowCO2E1["value"] = project.getPumpCarbonDioxideEmissions();
            rowCO2E1["unit"] = "g/kWh";
            tableData.Rows.Add(rowCO2E1);


            DataRow rowCO2TC = tableData.NewRow();
            rowCO2TC["header"] = language.getCo2SavingsThrottleLabel();
            rowCO2TC["value"] = project.getPumpCarbonDioxideSavingsThrottle();
            rowCO2TC["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2TC);


            DataRow rowCO2OOC = tableData.NewRow();
            rowCO2OOC["header"] = language.getCo2SavingsOnOffLabel();
            rowCO2OOC["value"] = project.getPumpCarbonDioxideSavingsOnOff();
            rowCO2OOC["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2OOC);


            DataRow rowCO2Car = tableData.NewRow();
            rowCO2Car["header"] = language.getCo2EmissionsOfAverageCar();
            rowCO2Car["value"] = project.getPumpCarbonDioxideSavingsOfAverageCar();
            rowCO2Car["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2Car);


            DataRow rowLifetime = tableData.NewRow();
            rowLifetime["header"] = language.getExpectedLifetimeLabel();
            rowLifetime["value"] = project.getPumpExpectedLifetime();
            rowLifetime["unit"] = "a";
            tableData.Rows.Add(rowLifetime);
            
            // Each call returns a new table, and this class keeps no reference to it.
            return tableData;
        }

        /// <summary>
        /// Builds the compressor version of the flat table, with the same column use, gap rows and
        /// section order as the pump table. It differs in the heat-capacity ratio row, the
        /// three-way system type, the two pressure rows and four variants in each cost, energy,
        /// payback and savings group.
        /// </summary>
        public DataTable createTableCompressor()
        {
            DataTable tableData = new DataTable();

            DataColumn column1 = new DataColumn("header");
            DataColumn column2 = new DataColumn("value");
            DataColumn column3 = new DataColumn("unit");

            tableData.Columns.Add(column1);
            tableData.Columns.Add(column2);
            tableData.Columns.Add(column3);


            DataRow rowCustomer = tableData.NewRow();
            rowCustomer["header"] = language.getCustomer().ToUpper();
            rowCustomer["value"] = project.getCustomerInformationCompany();
            tableData.Rows.Add(rowCustomer);


            DataRow rowProject = tableData.NewRow();
            rowProject["header"] = language.getProject().ToUpper();
            rowProject["value"] = project.getProjectInformationName();
            tableData.Rows.Add(rowProject);


            DataRow rowDate = tableData.NewRow();
            rowDate["header"] = language.getDate().ToUpper();
            rowDate["value"] = project.getProjectDateText();
            tableData.Rows.Add(rowDate);


            DataRow rowSpace = tableData.NewRow();
            tableData.Rows.Add(rowSpace);


            DataRow rowSysteOverview = tableData.NewRow();
            rowSysteOverview["header"] = language.getSystemOverviewTabPage().ToUpper();
            tableData.Rows.Add(rowSysteOverview);

            DataRow rowGas = tableData.NewRow();
            rowGas["header"] = language.getGasGroupBox();
            rowGas["value"] = project.getCompressorSelectedGas();
            tableData.Rows.Add(rowGas);

            DataRow rowGHCR = tableData.NewRow();
            rowGHCR["header"] = language.getGasHeatCapacityRatioLabel();
            rowGHCR["value"] = project.getCompressorGasHeatCapacityRatio();
            // The heat-capacity ratio row has no unit, just as the PDF prints the value alone.
            tableData.Rows.Add(rowGHCR);


            DataRow rowSystemType = tableData.NewRow();
            rowSystemType["header"] = language.getSystemTypeLabel();
            // The compressor type is matched against the keys the panel stores. If none of the three
            // matches, the value stays empty.
            if (project.getCompressorSelectedSystemType().Equals("Reciprocating"))
            {
                rowSystemType["value"] = language.getReciprocatingSystem();
            }
            else if (project.getCompressorSelectedSystemType().Equals("Rotary"))
            {
                rowSystemType["value"] = language.getRotarySystem();
            }
            else if (project.getCompressorSelectedSystemType().Equals("Centrifugal"))
            {
                rowSystemType["value"] = language.getCentrifugalSystem();
            }
            tableData.Rows.Add(rowSystemType);


            DataRow rowFlow = tableData.NewRow();
            rowFlow["header"] = language.getCompressorNominalFlowLabel();
            rowFlow["value"] = project.getCompressorNominalFlow();
            rowFlow["unit"] = project.getUnitOfFlow();
            tableData.Rows.Add(rowFlow);


            DataRow rowOPressure = tableData.NewRow();
            rowOPressure["header"] = language.getCompressorOutputPressureLabel();
            rowOPressure["value"] = project.getCompressorOutputPressure();
            // Outlet and inlet pressure both take their unit text from the same pressure-unit
            // getter.
            rowOPressure["unit"] = project.getUnitOFPressure();
            tableData.Rows.Add(rowOPressure);


            DataRow rowIPressure = tableData.NewRow();
            rowIPressure["header"] = language.getCompressorInletPressureLabel();
            rowIPressure["value"] = project.getCompressorInletPressure();
            rowIPressure["unit"] = project.getUnitOFPressure();
            tableData.Rows.Add(rowIPressure);



            DataRow rowRatedPower = tableData.NewRow();
            rowRatedPower["header"] = language.getRatedPowerOfMotorLabel();
            rowRatedPower["value"] = project.getCompressorRatedPowerOfMotor();
            rowRatedPower["unit"] = project.getUnitOfPower();
            tableData.Rows.Add(rowRatedPower);


            DataRow rowCalculatedPower = tableData.NewRow();
            rowCalculatedPower["header"] = language.getCalculatedPowerOfMotorLabel();
            rowCalculatedPower["value"] = project.getCompressorCalculatedPowerOfMotor();
            rowCalculatedPower["unit"] = project.getUnitOfPower();
            tableData.Rows.Add(rowCalculatedPower);


            DataRow rowSystemVoltage = tableData.NewRow();
            rowSystemVoltage["header"] = language.getSystemVoltageLabel();
            rowSystemVoltage["value"] = project.getCompressorSystemVoltage();
            rowSystemVoltage["unit"] = "V";
            tableData.Rows.Add(rowSystemVoltage);


            DataRow rowNominalEffPump = tableData.NewRow();
            rowNominalEffPump["header"] = language.getNominalEfficiencyOfCompressorLabel();
            rowNominalEffPump["value"] = project.getCompressorNominalEfficiencyOfCompressor();
            rowNominalEffPump["unit"] = "%";
            tableData.Rows.Add(rowNominalEffPump);


            DataRow rowNominalEffMotor = tableData.NewRow();
            rowNominalEffMotor["header"] = language.getNominalEfficiencyOfMotorLabel();
            rowNominalEffMotor["value"] = project.getCompressorNominalEfficiencyOfMotor();
            rowNominalEffMotor["unit"] = "%";
            tableData.Rows.Add(rowNominalEffMotor);


            DataRow rowNominalEffTransmission = tableData.NewRow();
            rowNominalEffTransmission["header"] = language.getNominalEfficiencyOfTransmissionLabel();
            rowNominalEffTransmission["value"] = project.getCompressorNominalEfficiencyOfTransmission();
            rowNominalEffTransmission["unit"] = "%";
            tableData.Rows.Add(rowNominalEffTransmission);


            DataRow rowNominalEffDrive = tableData.NewRow();
            rowNominalEffDrive["header"] = language.getNominalEfficiencyOfDriveLabel();
            rowNominalEffDrive["value"] = project.getCompressorNominalEfficiencyOfDrive();
            rowNominalEffDrive["unit"] = "%";
            tableData.Rows.Add(rowNominalEffDrive);





            DataRow rowSpace1 = tableData.NewRow();
            tableData.Rows.Add(rowSpace1);



            DataRow rowDwell = tableData.NewRow();
            rowDwell["header"] = language.getDwellTimesTabPage().ToUpper();
            tableData.Rows.Add(rowDwell);


            DataRow rowHIUPY = tableData.NewRow();
            rowHIUPY["header"] = language.getHoursInUsePerYearLabel();
            rowHIUPY["value"] = project.getCompressorHoursInUsePerYear();
            rowHIUPY["unit"] = "h";
            tableData.Rows.Add(rowHIUPY);


            DataRow rowDwellHeader = tableData.NewRow();
            rowDwellHeader["header"] = language.getFlowRateLabel();
            rowDwellHeader["value"] = language.getTimePercentageLabel();
            rowDwellHeader["unit"] = language.getHoursLabel();
            tableData.Rows.Add(rowDwellHeader);


            // The same dwell loop as in the pump table, using the compressor's dwell times and
            // hours per year.
            string[] timeValues = project.getCompressorDwellTimes();
            for (int i = 0; i < timeValues.Length; i++)
            {
                DataRow dwellRow = tableData.NewRow();
                dwellRow["header"] = (i * 10) + " - " + ((i * 10) + 10) + " %";
                dwellRow["value"] = timeValues[i];
                // Share × hours / 100 again: "15" of "2000" hours stores 15 × 2000 / 100 = 300 in
                // the unit column.
                dwellRow["unit"] = ((double.Parse(timeValues[i], project.getNumberFormatInfo()) *
                                   double.Parse(project.getCompressorHoursInUsePerYear(), project.getNumberFormatInfo())) / 100);

                tableData.Rows.Add(dwellRow);
            }


            DataRow rowSpace2 = tableData.NewRow();
            tableData.Rows.Add(rowSpace2);


            DataRow rowSC = tableData.NewRow();
            rowSC["header"] = language.getSystemCostGroupBox().ToUpper();
            tableData.Rows.Add(rowSC);


            DataRow rowSystemHeader = tableData.NewRow();
            rowSystemHeader["header"] = language.getSystemLabel();
            rowSystemHeader["value"] = language.getInstallationCostLabel() + " (" + project.getCurrency() + ")";
            rowSystemHeader["unit"] = language.getComponentCostLabel() + " (" + project.getCurrency() + ")";
            tableData.Rows.Add(rowSystemHeader);


            DataRow rowDSCost = tableData.NewRow();
            rowDSCost["header"] = language.getDriveSystemLabel();
            rowDSCost["value"] = project.getCompressorDriveSystemInstallationCost();
            // The installation cost goes in "value" and the component cost in "unit", following
            // the caption row.
            rowDSCost["unit"] = project.getCompressorDriveSystemComponentCost();
            tableData.Rows.Add(rowDSCost);


            // Turn-valve control is the first alternative, then modulation, then on/off, the same
            // order as in the PDF outputs.
            DataRow rowThCost = tableData.NewRow();
            rowThCost["header"] = language.getTurnvalveControlLabel();
            rowThCost["value"] = project.getCompressorTurnvalveInstallationCost();
            rowThCost["unit"] = project.getCompressorTurnvalveComponentCost();
            tableData.Rows.Add(rowThCost);


            DataRow rowMCost = tableData.NewRow();
            rowMCost["header"] = language.getModulationControlLabel();
            rowMCost["value"] = project.getCompressorModulationInstallationCost();
            rowMCost["unit"] = project.getCompressorModulationComponentCost();
            tableData.Rows.Add(rowMCost);


            DataRow rowOOCost = tableData.NewRow();
            rowOOCost["header"] = language.getOnOffControlLabel();
            rowOOCost["value"] = project.getCompressorOnOffInstallationCost();
            rowOOCost["unit"] = project.getCompressorOnOffComponentCost();
            tableData.Rows.Add(rowOOCost);



            DataRow rowSpace3 = tableData.NewRow();
            tableData.Rows.Add(rowSpace3);



            DataRow rowEnergyCostHeader = tableData.NewRow();
            rowEnergyCostHeader["header"] = language.getEnergyCalculationsGroupBox().ToUpper();
            tableData.Rows.Add(rowEnergyCostHeader);


            DataRow rowEnergyPrice = tableData.NewRow();
            rowEnergyPrice["header"] = language.getEnergyPriceLabel();
            rowEnergyPrice["value"] = project.getCompressorEnergyPrice();
            // The energy price row with "X/kWh"-style unit text, using the project's currency.
            rowEnergyPrice["unit"] = project.getCurrency() + "/kWh";
            tableData.Rows.Add(rowEnergyPrice);


            DataRow rowEnergyUsed = tableData.NewRow();
            rowEnergyUsed["header"] = language.getEnergyUsedPerYearLabel();
            tableData.Rows.Add(rowEnergyUsed);


            DataRow rowEnergyUsedDS = tableData.NewRow();
            rowEnergyUsedDS["header"] = language.getDriveSystemLabel();
            rowEnergyUsedDS["value"] = project.getCompressorEnergyUsedDriveSystem();
            rowEnergyUsedDS["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedDS);


            DataRow rowEnergyUsedTC = tableData.NewRow();
            rowEnergyUsedTC["header"] = language.getTurnvalveControlLabel();
            rowEnergyUsedTC["value"] = project.getCompressorEnergyUsedTurnvalve();
            rowEnergyUsedTC["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedTC);


            DataRow rowEnergyUsedOOC = tableData.NewRow();
            rowEnergyUsedOOC["header"] = language.getModulationControlLabel();
            rowEnergyUsedOOC["value"] = project.getCompressorEnergyUsedModulation();
            rowEnergyUsedOOC["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedOOC);

            DataRow rowEnergyUsedOOC2 = tableData.NewRow();
            rowEnergyUsedOOC2["header"] = language.getOnOffControlLabel();
            rowEnergyUsedOOC2["value"] = project.getCompressorEnergyUsedOnOff();
            rowEnergyUsedOOC2["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedOOC2);


            DataRow rowEnergyCostHeader2 = tableData.NewRow();
            rowEnergyCostHeader2["header"] = language.getEnergyCostPerYearLabel();
            tableData.Rows.Add(rowEnergyCostHeader2);


            DataRow rowEnergyCostDS = tableData.NewRow();
            rowEnergyCostDS["header"] = language.getDriveSystemLabel();
            rowEnergyCostDS["value"] = project.getCompressorEnergyCostDriveSystem();
            rowEnergyCostDS["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostDS);


            DataRow rowEnergyCostTC = tableData.NewRow();
            rowEnergyCostTC["header"] = language.getTurnvalveControlLabel();
            rowEnergyCostTC["value"] = project.getCompressorEnergyCostTurnvalve();
            rowEnergyCostTC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostTC);


            DataRow rowEnergyCostOOC = tableData.NewRow();
            rowEnergyCostOOC["header"] = language.getModulationControlLabel();
            rowEnergyCostOOC["value"] = project.getCompressorEnergyCostModulation();
            rowEnergyCostOOC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostOOC);


            DataRow rowEnergyCostOOC2 = tableData.NewRow();
            rowEnergyCostOOC2["header"] = language.getOnOffControlLabel();
            rowEnergyCostOOC2["value"] = project.getCompressorEnergyCostOnOff();
            rowEnergyCostOOC2["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostOOC2);







            DataRow rowSpace4 = tableData.NewRow();
            // A gap row before the payback heading; the CO2 block further down has no gap row
            // before it.
            tableData.Rows.Add(rowSpace4);



            DataRow rowPaybackHeader = tableData.NewRow();
            rowPaybackHeader["header"] = language.getPaybackGroupBox().ToUpper();
            tableData.Rows.Add(rowPaybackHeader);


            DataRow rowEneryCostSavingsHeader = tableData.NewRow();
            rowEneryCostSavingsHeader["header"] = language.getEnergyCostSavingsLabel();
            tableData.Rows.Add(rowEneryCostSavingsHeader);

            
            DataRow rowDiffCostTC = tableData.NewRow();
            rowDiffCostTC["header"] = language.getDriveCostDifferenceTurnvalveControlLabel();
            rowDiffCostTC["value"] = project.getCompressorCostDifferenceDriveTurnvalve();
            rowDiffCostTC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowDiffCostTC);

            DataRow rowDiffCostMC = tableData.NewRow();
            rowDiffCostMC["header"] = language.getDriveCostDifferenceModulationControlLabel();
            rowDiffCostMC["value"] = project.getCompressorCostDifferenceDriveModulation();
            rowDiffCostMC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowDiffCostMC);


            DataRow rowDiffCostOOC2 = tableData.NewRow();
            rowDiffCostOOC2["header"] = language.getDriveCostDifferenceOnOffControlLabel();
            rowDiffCostOOC2["value"] = project.getCompressorCostDifferenceDriveOnOff();
            rowDiffCostOOC2["unit"] = project.getCurrency();
            tableData.Rows.Add(rowDiffCostOOC2);


            DataRow rowPayBackHeader = tableData.NewRow();
            rowPayBackHeader["header"] = language.getPaybackTimeLabel();
            tableData.Rows.Add(rowPayBackHeader);


            DataRow rowPaybackTC = tableData.NewRow();
            rowPaybackTC["header"] = language.getTurnvalveControlLabel();
            rowPaybackTC["value"] = project.getCompressorPaybackTimeDriveTurnvalve();
            rowPaybackTC["unit"] = language.getPaybackTimeUnitLabel();
            tableData.Rows.Add(rowPaybackTC);


            DataRow rowPaybackMC = tableData.NewRow();
            rowPaybackMC["header"] = language.getModulationControlLabel();
            rowPaybackMC["value"] = project.getCompressorPaybackTimeDriveModulation();
            rowPaybackMC["unit"] = language.getPaybackTimeUnitLabel();
            tableData.Rows.Add(rowPaybackMC);

            DataRow rowPayBackOOC = tableData.NewRow();
            rowPayBackOOC["header"] = language.getOnOffControlLabel();
            rowPayBackOOC["value"] = project.getCompressorPaybackTimeDriveOnOff();
            rowPayBackOOC["unit"] = language.getPaybackTimeUnitLabel();
            tableData.Rows.Add(rowPayBackOOC);


            DataRow rowCO2E = tableData.NewRow();
            rowCO2E["header"] = language.getCO2EmissionsTabPage();
            // The CO2 heading, not upper-cased, fills only the header column.
            tableData.Rows.Add(rowCO2E);


            DataRow rowEffHeader = tableData.NewRow();
            rowEffHeader["header"] = language.getEfficienciesGroupBox();
            tableData.Rows.Add(rowEffHeader);


            DataRow rowEffFeed = tableData.NewRow();
            rowEffFeed["header"] = language.getEfficiencyOfFeedingTransformerLabel();
            rowEffFeed["value"] = project.getCompressorEfficiencyOfFeedingTransformer();
            rowEffFeed["unit"] = "%";
            tableData.Rows.Add(rowEffFeed);


            DataRow rowEffPT = tableData.NewRow();
            rowEffPT["header"] = language.getEfficiencyOfPowerTransmissionSystemLabel();
            rowEffPT["value"] = project.getCompressorEfficiencyOfPowerTransmissionSystem();
            rowEffPT["unit"] = "%";
            tableData.Rows.Add(rowEffPT);


            DataRow rowEffPP = tableData.NewRow();
            rowEffPP["header"] = language.getEfficiencyOfPowerPlantLabel();
            rowEffPP["value"] = project.getCompressorEfficiencyOfPowerPlant();
            rowEffPP["unit"] = "%";
            tableData.Rows.Add(rowEffPP);


            DataRow rowCO2Header = tableData.NewRow();
            rowCO2Header["header"] = language.getCo2EmissionsGroupBox();
            tableData.Rows.Add(rowCO2Header);


            DataRow rowCO2C = tableData.NewRow();
            rowCO2C["header"] = language.getCountryRegion();
            rowCO2C["value"] = project.getCompressorSelectCountryRegion();
            tableData.Rows.Add(rowCO2C);


            DataRow rowCO2E1 = tableData.NewRow();
            rowCO2E1["header"] = language.getEmissions();
            rowCO2E1["value"] = project.getCompressorCarbonDioxideEmissions();
            rowCO2E1["unit"] = "g/kWh";
            tableData.Rows.Add(rowCO2E1);


            DataRow rowCO2TC = tableData.NewRow();
            rowCO2TC["header"] = language.getCo2SavingsTurnvalveLabel();
            // Three savings rows in kg/a, turn-valve, modulation and on/off, in the same order as
            // the cost rows.
            rowCO2TC["value"] = project.getCompressorCarbonDioxideSavingsTurnvalve();
            rowCO2TC["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2TC);

            DataRow rowCO2MC = tableData.NewRow();
            rowCO2MC["header"] = language.getCo2SavingsModulationLabel();
            rowCO2MC["value"] = project.getCompressorCarbonDioxideSavingsModulation();
            rowCO2MC["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2MC);


            DataRow rowCO2OOC = tableData.NewRow();
            rowCO2OOC["header"] = language.getCo2SavingsOnOffLabel();
            rowCO2OOC["value"] = project.getCompressorCarbonDioxideSavingsOnOff();
            rowCO2OOC["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2OOC);


            DataRow rowCO2Car = tableData.NewRow();
            rowCO2Car["header"] = language.getCo2EmissionsOfAverageCar();
            rowCO2Car["value"] = project.getCompressorCarbonDioxideSavingsOfAverageCar();
            rowCO2Car["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2Car);


            DataRow rowLifetime = tableData.NewRow();
            rowLifetime["header"] = language.getExpectedLifetimeLabel();
            rowLifetime["value"] = project.getCompressorExpectedLifetime();
            rowLifetime["unit"] = "a";
            tableData.Rows.Add(rowLifetime);
            
            // A new table is returned each call.
            return tableData;
        }

        /// <summary>
        /// Builds the fan version of the flat table, with the same column use and section order as
        /// the pump table. The overview has gas and gas density, no system type, and three pressure
        /// rows. Each cost, energy, difference, payback and savings group has damper, vane and
        /// pitch rows after the drive system where it appears.
        /// </summary>
        public DataTable createTableFan()
        {            
            DataTable tableData = new DataTable();

            DataColumn column1 = new DataColumn("header");
            DataColumn column2 = new DataColumn("value");
            DataColumn column3 = new DataColumn("unit");

            tableData.Columns.Add(column1);
            tableData.Columns.Add(column2);
            tableData.Columns.Add(column3);


            DataRow rowCustomer = tableData.NewRow();
            rowCustomer["header"] = language.getCustomer().ToUpper();
            rowCustomer["value"] = project.getCustomerInformationCompany();
            tableData.Rows.Add(rowCustomer);


            DataRow rowProject = tableData.NewRow();
            rowProject["header"] = language.getProject().ToUpper();
            rowProject["value"] = project.getProjectInformationName();
            tableData.Rows.Add(rowProject);


            DataRow rowDate = tableData.NewRow();
            rowDate["header"] = language.getDate().ToUpper();
            rowDate["value"] = project.getProjectDateText();
            tableData.Rows.Add(rowDate);


            DataRow rowSpace = tableData.NewRow();
            tableData.Rows.Add(rowSpace);


            DataRow rowSysteOverview = tableData.NewRow();
            rowSysteOverview["header"] = language.getSystemOverviewTabPage().ToUpper();
            tableData.Rows.Add(rowSysteOverview);

            DataRow rowGas = tableData.NewRow();
            rowGas["header"] = language.getGasGroupBox();
            rowGas["value"] = project.getFanSelectedGas();
            tableData.Rows.Add(rowGas);

            DataRow rowGasD = tableData.NewRow();
            rowGasD["header"] = language.getGasDensityLabel();
            // The gas density takes the same density-unit getter the pump uses for liquid density.
            rowGasD["value"] = project.getFanGasDensity();
            rowGasD["unit"] = project.getUnitOfDensity();
            tableData.Rows.Add(rowGasD);


            DataRow rowRatedPower = tableData.NewRow();
            rowRatedPower["header"] = language.getRatedPowerOfMotorLabel();
            // Motor power and voltage come before the flow here, in the same order as the fan's
            // PDF overview.
            rowRatedPower["value"] = project.getFanRatedPowerOfMotor();
            rowRatedPower["unit"] = project.getUnitOfPower();
            tableData.Rows.Add(rowRatedPower);


            DataRow rowCalculatedPower = tableData.NewRow();
            rowCalculatedPower["header"] = language.getCalculatedPowerOfMotorLabel();
            rowCalculatedPower["value"] = project.getFanCalculatedPowerOfMotor();
            rowCalculatedPower["unit"] = project.getUnitOfPower();
            tableData.Rows.Add(rowCalculatedPower);


            DataRow rowSystemVoltage = tableData.NewRow();
            rowSystemVoltage["header"] = language.getSystemVoltageLabel();
            rowSystemVoltage["value"] = project.getFanSystemVoltage();
            rowSystemVoltage["unit"] = "V";
            tableData.Rows.Add(rowSystemVoltage);


            DataRow rowFlow = tableData.NewRow();
            rowFlow["header"] = language.getFanNominalFlowLabel();
            rowFlow["value"] = project.getFanNominalFlow();
            rowFlow["unit"] = project.getUnitOfFlow();
            tableData.Rows.Add(rowFlow);


            DataRow rowPre = tableData.NewRow();
            rowPre["header"] = language.getFanTotalPressureIncreaseLabel();
            // Three pressure rows follow, all with the unit text from the same pressure-unit
            // getter.
            rowPre["value"] = project.getFanTotalPressureIncrease();
            rowPre["unit"] = project.getUnitOFPressure();
            tableData.Rows.Add(rowPre);


            DataRow rowIPressure = tableData.NewRow();
            rowIPressure["header"] = language.getAbsoluteStaticPressureAtInletOfFanLabel();
            rowIPressure["value"] = project.getFanAbsoluteStaticPressureAtInletOfFan();
            rowIPressure["unit"] = project.getUnitOFPressure();
            tableData.Rows.Add(rowIPressure);


            DataRow rowMaximumPressure = tableData.NewRow();
            rowMaximumPressure["header"] = language.getMaximumPressureLabel();
            rowMaximumPressure["value"] = project.getFanMaximumPressure();
            rowMaximumPressure["unit"] = project.getUnitOFPressure();
            tableData.Rows.Add(rowMaximumPressure);


            DataRow rowNominalEffPump = tableData.NewRow();
            rowNominalEffPump["header"] = language.getNominalEfficiencyOfFanLabel();
            rowNominalEffPump["value"] = project.getFanNominalEfficiencyOfFan();
            rowNominalEffPump["unit"] = "%";
            tableData.Rows.Add(rowNominalEffPump);


            DataRow rowNominalEffMotor = tableData.NewRow();
            rowNominalEffMotor["header"] = language.getNominalEfficiencyOfMotorLabel();
            rowNominalEffMotor["value"] = project.getFanNominalEfficiencyOfMotor();
            rowNominalEffMotor["unit"] = "%";
            tableData.Rows.Add(rowNominalEffMotor);


            DataRow rowNominalEffTransmission = tableData.NewRow();
            rowNominalEffTransmission["header"] = language.getNominalEfficiencyOfTransmissionLabel();
            rowNominalEffTransmission["value"] = project.getFanNominalEfficiencyOfTransmission();
            rowNominalEffTransmission["unit"] = "%";
            tableData.Rows.Add(rowNominalEffTransmission);


            DataRow rowNominalEffDrive = tableData.NewRow();
            rowNominalEffDrive["header"] = language.getNominalEfficiencyOfDriveLabel();
            rowNominalEffDrive["value"] = project.getFanNominalEfficiencyOfDrive();
            rowNominalEffDrive["unit"] = "%";
            tableData.Rows.Add(rowNominalEffDrive);





            DataRow rowSpace1 = tableData.NewRow();
            tableData.Rows.Add(rowSpace1);



            DataRow rowDwell = tableData.NewRow();
            rowDwell["header"] = language.getDwellTimesTabPage().ToUpper();
            tableData.Rows.Add(rowDwell);


            DataRow rowHIUPY = tableData.NewRow();
            rowHIUPY["header"] = language.getHoursInUsePerYearLabel();
            rowHIUPY["value"] = project.getFanHoursInUsePerYear();
            rowHIUPY["unit"] = "h";
            tableData.Rows.Add(rowHIUPY);


            DataRow rowDwellHeader = tableData.NewRow();
            rowDwellHeader["header"] = language.getFlowRateLabel();
            rowDwellHeader["value"] = language.getTimePercentageLabel();
            rowDwellHeader["unit"] = language.getHoursLabel();
            tableData.Rows.Add(rowDwellHeader);


            // The dwell loop, using the fan's dwell times; each row's label comes from its index
            // as in the other tables.
            string[] timeValues = project.getFanDwellTimes();
            for (int i = 0; i < timeValues.Length; i++)
            {
                DataRow dwellRow = tableData.NewRow();
                dwellRow["header"] = (i * 10) + " - " + ((i * 10) + 10) + " %";
                dwellRow["value"] = timeValues[i];
                // The same hours formula: "50" of "1000" hours stores 50 × 1000 / 100 = 500.
                dwellRow["unit"] = ((double.Parse(timeValues[i], project.getNumberFormatInfo()) *
                                   double.Parse(project.getFanHoursInUsePerYear(), project.getNumberFormatInfo())) / 100);

                tableData.Rows.Add(dwellRow);
            }


            DataRow rowSpace2 = tableData.NewRow();
            tableData.Rows.Add(rowSpace2);


            DataRow rowSC = tableData.NewRow();
            rowSC["header"] = language.getSystemCostGroupBox().ToUpper();
            tableData.Rows.Add(rowSC);


            DataRow rowSystemHeader = tableData.NewRow();
            rowSystemHeader["header"] = language.getSystemLabel();
            rowSystemHeader["value"] = language.getInstallationCostLabel() + " (" + project.getCurrency() + ")";
            rowSystemHeader["unit"] = language.getComponentCostLabel() + " (" + project.getCurrency() + ")";
            tableData.Rows.Add(rowSystemHeader);


            DataRow rowDSCost = tableData.NewRow();
            rowDSCost["header"] = language.getDriveSystemLabel();
            rowDSCost["value"] = project.getFanDriveSystemInstallationCost();
            rowDSCost["unit"] = project.getFanDriveSystemComponentCost();
            tableData.Rows.Add(rowDSCost);


            DataRow rowDamperCost = tableData.NewRow();
            rowDamperCost["header"] = language.getDampingControlLabel();
            rowDamperCost["value"] = project.getFanDamperInstallationCost();
            // The damper, vane and pitch cost rows follow the drive-system row, each with the
            // installation cost in "value" and the component cost in "unit".
            rowDamperCost["unit"] = project.getFanDamperComponentCost();
            tableData.Rows.Add(rowDamperCost);

            DataRow rowVaneCost = tableData.NewRow();
            rowVaneCost["header"] = language.getVaneControlLabel();
            rowVaneCost["value"] = project.getFanVaneInstallationCost();
            rowVaneCost["unit"] = project.getFanVaneComponentCost();
            tableData.Rows.Add(rowVaneCost);


            DataRow rowPitchCost = tableData.NewRow();
            rowPitchCost["header"] = language.getPitchControlLabel();
            rowPitchCost["value"] = project.getFanPitchInstallationCost();
            rowPitchCost["unit"] = project.getFanPitchComponentCost();
            tableData.Rows.Add(rowPitchCost);



            DataRow rowSpace3 = tableData.NewRow();
            tableData.Rows.Add(rowSpace3);



            DataRow rowEnergyCostHeader = tableData.NewRow();
            rowEnergyCostHeader["header"] = language.getEnergyCalculationsGroupBox().ToUpper();
            tableData.Rows.Add(rowEnergyCostHeader);


            DataRow rowEnergyPrice = tableData.NewRow();
            rowEnergyPrice["header"] = language.getEnergyPriceLabel();
            rowEnergyPrice["value"] = project.getFanEnergyPrice();
            // The energy price row with the currency followed by "/kWh" as its unit text.
            rowEnergyPrice["unit"] = project.getCurrency() + "/kWh";
            tableData.Rows.Add(rowEnergyPrice);


            DataRow rowEnergyUsed = tableData.NewRow();
            rowEnergyUsed["header"] = language.getEnergyUsedPerYearLabel();
            tableData.Rows.Add(rowEnergyUsed);


            DataRow rowEnergyUsedDS = tableData.NewRow();
            rowEnergyUsedDS["header"] = language.getDriveSystemLabel();
            rowEnergyUsedDS["value"] = project.getFanEnergyUsedDriveSystem();
            rowEnergyUsedDS["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedDS);


            DataRow rowEnergyUsedTC = tableData.NewRow();
            // The energy rows for the three alternatives follow the drive-system row, in the order
            // damper, vane, pitch.
            rowEnergyUsedTC["header"] = language.getDampingControlLabel();
            rowEnergyUsedTC["value"] = project.getFanEnergyUsedDamper();
            rowEnergyUsedTC["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedTC);


            DataRow rowEnergyUsedVC = tableData.NewRow();
            rowEnergyUsedVC["header"] = language.getVaneControlLabel();
            rowEnergyUsedVC["value"] = project.getFanEnergyUsedVane();
            rowEnergyUsedVC["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedVC);


            DataRow rowEnergyUsedPC = tableData.NewRow();
            rowEnergyUsedPC["header"] = language.getPitchControlLabel();
            rowEnergyUsedPC["value"] = project.getFanEnergyUsedPitch();
            rowEnergyUsedPC["unit"] = "kWh";
            tableData.Rows.Add(rowEnergyUsedPC);



            DataRow rowEnergyCostHeader2 = tableData.NewRow();
            rowEnergyCostHeader2["header"] = language.getEnergyCostPerYearLabel();
            tableData.Rows.Add(rowEnergyCostHeader2);


            DataRow rowEnergyCostDS = tableData.NewRow();
            rowEnergyCostDS["header"] = language.getDriveSystemLabel();
            rowEnergyCostDS["value"] = project.getFanEnergyCostDriveSystem();
            rowEnergyCostDS["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostDS);


            DataRow rowEnergyCostTC = tableData.NewRow();
            rowEnergyCostTC["header"] = language.getDampingControlLabel();
            rowEnergyCostTC["value"] = project.getFanEnergyCostDamper();
            rowEnergyCostTC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostTC);


            DataRow rowEnergyCostVC = tableData.NewRow();
            rowEnergyCostVC["header"] = language.getVaneControlLabel();
            rowEnergyCostVC["value"] = project.getFanEnergyCostVane();
            rowEnergyCostVC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostVC);


            DataRow rowEnergyCostPC = tableData.NewRow();
            rowEnergyCostPC["header"] = language.getPitchControlLabel();
            rowEnergyCostPC["value"] = project.getFanEnergyCostPitch();
            rowEnergyCostPC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowEnergyCostPC);







            DataRow rowSpace4 = tableData.NewRow();
            // A gap row before the payback heading.
            tableData.Rows.Add(rowSpace4);



            DataRow rowPaybackHeader = tableData.NewRow();
            rowPaybackHeader["header"] = language.getPaybackGroupBox().ToUpper();
            tableData.Rows.Add(rowPaybackHeader);


            DataRow rowEneryCostSavingsHeader = tableData.NewRow();
            rowEneryCostSavingsHeader["header"] = language.getEnergyCostSavingsLabel();
            tableData.Rows.Add(rowEneryCostSavingsHeader);


            DataRow rowDiffCostDC = tableData.NewRow();
            // Three cost-difference rows, one per alternative, each with the bare currency as its
            // unit.
            rowDiffCostDC["header"] = language.getDriveCostDifferenceDamperControlLabel();
            rowDiffCostDC["value"] = project.getFanCostDifferenceDriveDamper();
            rowDiffCostDC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowDiffCostDC);


            DataRow rowDiffCostVC = tableData.NewRow();
            rowDiffCostVC["header"] = language.getDriveCostDifferenceVaneControlLabel();
            rowDiffCostVC["value"] = project.getFanCostDifferenceDriveVane();
            rowDiffCostVC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowDiffCostVC);


            DataRow rowDiffCostPC = tableData.NewRow();
            rowDiffCostPC["header"] = language.getDriveCostDifferencePitchControlLabel();
            rowDiffCostPC["value"] = project.getFanCostDifferenceDrivePitch();
            rowDiffCostPC["unit"] = project.getCurrency();
            tableData.Rows.Add(rowDiffCostPC);


            DataRow rowPayBackHeader = tableData.NewRow();
            rowPayBackHeader["header"] = language.getPaybackTimeLabel();
            tableData.Rows.Add(rowPayBackHeader);


            DataRow rowPayBackTC = tableData.NewRow();
            // Three payback rows under the short control labels, with the localized payback unit
            // in the unit column.
            rowPayBackTC["header"] = language.getDampingControlLabel();
            rowPayBackTC["value"] = project.getFanPaybackTimeDriveDamper();
            rowPayBackTC["unit"] = language.getPaybackTimeUnitLabel();
            tableData.Rows.Add(rowPayBackTC);


            DataRow rowPayBackVC = tableData.NewRow();
            rowPayBackVC["header"] = language.getVaneControlLabel();
            rowPayBackVC["value"] = project.getFanPaybackTimeDriveVane();
            rowPayBackVC["unit"] = language.getPaybackTimeUnitLabel();
            tableData.Rows.Add(rowPayBackVC);


            DataRow rowPayBackPC = tableData.NewRow();
            rowPayBackPC["header"] = language.getPitchControlLabel();
            rowPayBackPC["value"] = project.getFanPaybackTimeDrivePitch();
            rowPayBackPC["unit"] = language.getPaybackTimeUnitLabel();
            tableData.Rows.Add(rowPayBackPC);



            DataRow rowCO2E = tableData.NewRow();
            // The CO2 heading, not upper-cased and with no gap row before it, as in the pump
            // table.
            rowCO2E["header"] = language.getCO2EmissionsTabPage();
            tableData.Rows.Add(rowCO2E);


            DataRow rowEffHeader = tableData.NewRow();
            rowEffHeader["header"] = language.getEfficienciesGroupBox();
            tableData.Rows.Add(rowEffHeader);


            DataRow rowEffFeed = tableData.NewRow();
            rowEffFeed["header"] = language.getEfficiencyOfFeedingTransformerLabel();
            rowEffFeed["value"] = project.getFanEfficiencyOfFeedingTransformer();
            rowEffFeed["unit"] = "%";
            tableData.Rows.Add(rowEffFeed);


            DataRow rowEffPT = tableData.NewRow();
            rowEffPT["header"] = language.getEfficiencyOfPowerTransmissionSystemLabel();
            rowEffPT["value"] = project.getFanEfficiencyOfPowerTransmissionSystem();
            rowEffPT["unit"] = "%";
            tableData.Rows.Add(rowEffPT);


            DataRow rowEffPP = tableData.NewRow();
            rowEffPP["header"] = language.getEfficiencyOfPowerPlantLabel();
            rowEffPP["value"] = project.getFanEfficiencyOfPowerPlant();
            rowEffPP["unit"] = "%";
            tableData.Rows.Add(rowEffPP);


            DataRow rowCO2Header = tableData.NewRow();
            rowCO2Header["header"] = language.getCo2EmissionsGroupBox();
            tableData.Rows.Add(rowCO2Header);


            DataRow rowCO2C = tableData.NewRow();
            rowCO2C["header"] = language.getCountryRegion();
            rowCO2C["value"] = project.getFanSelectCountryRegion();
            tableData.Rows.Add(rowCO2C);


            DataRow rowCO2E1 = tableData.NewRow();
            rowCO2E1["header"] = language.getEmissions();
            rowCO2E1["value"] = project.getFanCarbonDioxideEmissions();
            rowCO2E1["unit"] = "g/kWh";
            tableData.Rows.Add(rowCO2E1);


            DataRow rowCO2TC = tableData.NewRow();
            // Three savings rows in kg/a, damper, vane and pitch, in the same order as the other
            // fan groups.
            rowCO2TC["header"] = language.getCo2SavingsDamperLabel();
            rowCO2TC["value"] = project.getFanCarbonDioxideSavingsDamper();
            rowCO2TC["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2TC);


            DataRow rowCO2VT = tableData.NewRow();
            rowCO2VT["header"] = language.getCo2SavingsVaneLabel();
            rowCO2VT["value"] = project.getFanCarbonDioxideSavingsVane();
            rowCO2VT["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2VT);


            DataRow rowCO2PT = tableData.NewRow();
            rowCO2PT["header"] = language.getCo2SavingsPitchLabel();
            rowCO2PT["value"] = project.getFanCarbonDioxideSavingsPitch();
            rowCO2PT["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2PT);


            DataRow rowCO2Car = tableData.NewRow();
            rowCO2Car["header"] = language.getCo2EmissionsOfAverageCar();
            rowCO2Car["value"] = project.getFanCarbonDioxideSavingsOfAverageCar();
            rowCO2Car["unit"] = "kg/a";
            tableData.Rows.Add(rowCO2Car);


            DataRow rowLifetime = tableData.NewRow();
            rowLifetime["header"] = language.getExpectedLifetimeLabel();
            rowLifetime["value"] = project.getFanExpectedLifetime();
            rowLifetime["unit"] = "a";
            tableData.Rows.Add(rowLifetime);

            // The fully built fan table is returned to the caller, a new one on each call.
            return tableData;
        }
    }
}
