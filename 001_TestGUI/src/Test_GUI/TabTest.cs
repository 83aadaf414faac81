/*
 * Runs a fixed list of Data Matrix encodings through the MidaDex DataMatrix encoder and shows each
 * result on its own tab, as font text, a bitmap, or SVG or HTML markup inside a browser control.
 * The Output combo drives everything: setting its index in the constructor, changing it, or
 * toggling the EPS check box clears the tabs with _clearTabs and reruns inputTests. inputTests
 * encodes each case with the EncodeDM overload chosen by the current index and passes the result
 * to renderBarcodeToTab. renderBarcodeToTab reads that same index to decide which argument to
 * show, so both must run under one unchanged index. When the EPS box is checked, each case is also
 * written to an EPS file in the working directory, and in bitmap mode the first case also writes a
 * BMP file.
 */
using System;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using MidaDex.NetStandard.DataMatrix.FontEncoder;

namespace Test_GUI
{
    public partial class TabTest : Form
    {
        public TabTest()
        {
            // Must come first, because cmbMode and the tab control only exist after this call, and
            // it also wires the SelectedIndexChanged handler that the next line relies on.
            InitializeComponent();
            // Moving the index from its initial -1 to 0 raises SelectedIndexChanged, so the form
            // opens with the full set of tabs already built in the first output entry's mode.
            cmbMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Encodes 21 fixed cases with one DataMatrix instance and hands each result to
        /// renderBarcodeToTab, producing tabs DM1 to DM21 in that order. Each case resets the
        /// input, the tilde flag, the encoding mode and the version, then calls the EncodeDM
        /// overload that matches cmbMode.SelectedIndex. The method only appends tabs, so its
        /// callers clear the old ones first.
        /// </summary>
        public void inputTests()
        {
            //Create an instance of the barcode class.
            DataMatrix dataMatrix = new DataMatrix();
            //Input Configs
            int testNum = 1;
            // encoded, raster and vector keep their values from one case to the next. Each one is
            // read only by the render branch for the same index that filled it, so a value left
            // over from an earlier case is never displayed.
            string encoded = "";
            // These starting values are all replaced by the first case before any encode runs.
            string uInput = "123456789012";
            bool tildesCommands = false;
            EncodingModes encodingMode = EncodingModes.Base256;
            int version = -1;
            // The symbol-font output type is the default, and the next line switches to the
            // monospace type only for index 1. Either type is used only in the final else branch
            // of each case.
            OutputTypes outputType = OutputTypes.IDA2DFont;
            if (cmbMode.SelectedIndex == 1) { outputType = OutputTypes.IDAMonospaceFont; }
            byte[] raster = null; string vector = "";

            // Case DM1 uses Base256 mode at version 28 with tildes off.
            uInput = "MidaDex.com 123456789012";
            tildesCommands = false;
            encodingMode = EncodingModes.Base256;
            version = 28;
            // Index 2 asks for a bitmap as bytes, 3 for SVG text and 4 for HTML text. Every other
            // index, including 0 and 1, falls through to the text encoding meant to be read
            // through a font. The trailing 2 and 3 on the bitmap call are the same in every case.
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
                // Only this first case saves its bitmap, as DM1.BMP in the current working
                // directory, replacing any file of that name.
                File.WriteAllBytes("DM" + testNum + ".BMP", raster);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                // The HTML overload takes three extra arguments, passed as null, 2 and 1 in every
                // case.
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            // The tab title is DM plus the running counter. Mode and version are passed as text
            // only for display, so a version of -1 shows as VER: -1.
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            // EPS output comes from a separate encode with the same settings and is written as
            // DMn.EPS, here DM1.EPS, in the working directory. It overwrites vector only after the
            // tab has been rendered, so it never replaces what the tab shows.
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            // The counter only names tabs and files, so moving a case changes which DM number it
            // gets.
            testNum = testNum + 1;

            // Case DM2 uses ASCII mode at version 29 with tildes off.
            uInput = "1B30394879BTG1S92027 37132 1AsSUeN000427000PI08250000043640R0002890000123456";
            tildesCommands = false;
            encodingMode = EncodingModes.ASCII;
            version = 29;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM3 keeps the settings of DM2 with a different input that contains a run of
            // spaces.
            uInput = "1B30394879BTG1S92014    37132HHHH19RSLEN017489000PI08250000043472R002332";
            tildesCommands = false;
            encodingMode = EncodingModes.ASCII;
            version = 29;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM4 uses C40 mode at version 29 on an input of uppercase letters, digits and
            // runs of spaces.
            uInput = "1B30394879BTG1S92027    37132    1A3SUEN000427000PI08250000043640R000289";
            tildesCommands = false;
            encodingMode = EncodingModes.C40;
            version = 29;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM5 uses TEXT mode at version 0; the input holds a tilde sequence and the tilde
            // flag is true.
            uInput = "ID Automation.com~d009123456789012";
            tildesCommands = true;
            encodingMode = EncodingModes.TEXT;
            version = 0;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM6 uses ASCII at version 0 with tildes on; the input strings many tilde
            // sequences together between bars, including a doubled tilde.
            uInput = "2D~~Matrix~ Tilde Test of popular codes: |~d000|~d001|~d004|~d009|~d010|~d013|~d028|~d029|~d030|~d031|~d255| <~END~d6u8~end>";
            tildesCommands = true;
            encodingMode = EncodingModes.ASCII;
            version = 0;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM7's input labels one group of tilde sequences as invalid and another as
            // valid; how the first group is handled is left to DataMatrix.
            uInput = "2D Test for Invalid Characters:|~d259|~d266|~d356|~d456|~d888|~d999| valid Characters:|~d121|~d122|~d123|~d124|~d125|~d126|";
            tildesCommands = true;
            encodingMode = EncodingModes.ASCII;
            version = 0;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM8 encodes a MECARD-style contact record in ASCII at version 0 with tildes on.
            uInput = "MECARD:N:Sample,Alex;ADR:100 Example Ave.,Suite 1,Springfield, XX00000;TEL:+15550100000;EMAIL:you@barcodes.example;URL:www.generator.example";
            tildesCommands = true;
            encodingMode = EncodingModes.ASCII;
            version = 0;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM9 encodes a vCard-style record in Base256 at version 0 with tildes on.
            uInput = "BEGIN:VCARD VERSION:3.0 N:Sample,Alex FN:Displayname ORG:MidaDex URL:http://www.barcodes.example/ EMAIL:you@com TEL;TYPE=voice,work,pref:+15550100000 END:VCARD";
            tildesCommands = true;
            encodingMode = EncodingModes.Base256;
            version = 0;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM10 encodes nine digits in ASCII at version 24.
            uInput = "123456789";
            tildesCommands = true;
            encodingMode = EncodingModes.ASCII;
            version = 24;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM11 encodes an all-uppercase sentence in C40 at version 29.
            uInput = "DATA MATRIX ECC200 IS A 2D BARCODE SYMBOLOGY AVAILABLE AT MIDADEX";
            tildesCommands = true;
            encodingMode = EncodingModes.C40;
            version = 29;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM12 encodes the same sentence in mixed case, in ASCII at version 0, so DM11
            // and DM12 sit side by side for comparison.
            uInput = "Data Matrix Ecc200 Is A 2d Barcode Symbology Available At Midadex";
            tildesCommands = true;
            encodingMode = EncodingModes.ASCII;
            version = 0;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM13 uses ASCII at version 0, with tilde sequences at the start of the input
            // and between its segments.
            uInput = "~137AA1234BBB112~18200http://www.barcodes.example~131245735467893524312~18200MidaDex.com";
            tildesCommands = true;
            encodingMode = EncodingModes.ASCII;
            version = 0;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM14, like DM13, is a digit-led input with tilde sequences, in ASCII at version
            // 0.
            uInput = "~1010491234512345915564432397033130128~1993421~18100ABCDEFGHI123456789012";
            tildesCommands = true;
            encodingMode = EncodingModes.ASCII;
            version = 0;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM15 uses the same leading tilde style as DM14, but at version 28.
            uInput = "~101049123451234591598200http://generator.example";
            tildesCommands = true;
            encodingMode = EncodingModes.ASCII;
            version = 28;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM16 is a bar-separated run of tilde sequences counting through every
            // three-digit value from 000 to 255, in ASCII at version 28.
            uInput = "256 Characters with Tilde Commands: (552 chrs total)|~d000|~d001|~d002|~d003|~d004|~d005|~d006|~d007|~d008|~d009|~d010|~d011|~d012|~d013|~d014|~d015|~d016|~d017|~d018|~d019|~d020|~d021|~d022|~d023|~d024|~d025|~d026|~d027|~d028|~d029|~d030|~d031|~d032|~d033|~d034|~d035|~d036|~d037|~d038|~d039|~d040|~d041|~d042|~d043|~d044|~d045|~d046|~d047|~d048|~d049|~d050|~d051|~d052|~d053|~d054|~d055|~d056|~d057|~d058|~d059|~d060|~d061|~d062|~d063|~d064|~d065|~d066|~d067|~d068|~d069|~d070|~d071|~d072|~d073|~d074|~d075|~d076|~d077|~d078|~d079|~d080|~d081|~d082|~d083|~d084|~d085|~d086|~d087|~d088|~d089|~d090|~d091|~d092|~d093|~d094|~d095|~d096|~d097|~d098|~d099|~d100|~d101|~d102|~d103|~d104|~d105|~d106|~d107|~d108|~d109|~d110|~d111|~d112|~d113|~d114|~d115|~d116|~d117|~d118|~d119|~d120|~d121|~d122|~d123|~d124|~d125|~d126|~d127|~d128|~d129|~d130|~d131|~d132|~d133|~d134|~d135|~d136|~d137|~d138|~d139|~d140|~d141|~d142|~d143|~d144|~d145|~d146|~d147|~d148|~d149|~d150|~d151|~d152|~d153|~d154|~d155|~d156|~d157|~d158|~d159|~d160|~d161|~d162|~d163|~d164|~d165|~d166|~d167|~d168|~d169|~d170|~d171|~d172|~d173|~d174|~d175|~d176|~d177|~d178|~d179|~d180|~d181|~d182|~d183|~d184|~d185|~d186|~d187|~d188|~d189|~d190|~d191|~d192|~d193|~d194|~d195|~d196|~d197|~d198|~d199|~d200|~d201|~d202|~d203|~d204|~d205|~d206|~d207|~d208|~d209|~d210|~d211|~d212|~d213|~d214|~d215|~d216|~d217|~d218|~d219|~d220|~d221|~d222|~d223|~d224|~d225|~d226|~d227|~d228|~d229|~d230|~d231|~d232|~d233|~d234|~d235|~d236|~d237|~d238|~d239|~d240|~d241|~d242|~d243|~d244|~d245|~d246|~d247|~d248|~d249|~d250|~d251|~d252|~d253|~d254|~d255";
            tildesCommands = true;
            encodingMode = EncodingModes.ASCII;
            version = 28;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM17 is long plain text with tildes off, in ASCII at version 28; on the tab,
            // formatText splits it into lines of 175 characters.
            uInput = "[850CHRS-THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]";
            tildesCommands = false;
            encodingMode = EncodingModes.ASCII;
            version = 28;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM18 is a much longer plain-text input with the same settings as DM17.
            uInput = "[3000CHRS::THE FOLLOWING IS A 2-D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING THE FOLLOWING IS A 2DSCANNER TEST OF CHARACTERS INCLUDING1234567890123456789012 123456789883000CHRS-THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A2DScanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING THE FOLLOWING IS A 2DSCANNER TEST OF CHARACTERS INCLUDING1234567890123456789012 12345678988**]";
            tildesCommands = false;
            encodingMode = EncodingModes.ASCII;
            version = 28;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM19 uses C40 at version 29 on an input with runs of spaces and a long run of X
            // characters.
            uInput = "RR30599134   204011   XXX617764787283  CC0057XXXXXXXXXXXXXXXXXXXXXXXXXXX";
            tildesCommands = false;
            encodingMode = EncodingModes.C40;
            version = 29;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM20 has input and settings identical to DM19, so it adds a second tab built
            // from the same call.
            uInput = "RR30599134   204011   XXX617764787283  CC0057XXXXXXXXXXXXXXXXXXXXXXXXXXX";
            tildesCommands = false;
            encodingMode = EncodingModes.C40;
            version = 29;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;

            // Case DM21 is a very long C40 input with tildes on and version -1, the same value the
            // method starts with.
            uInput = "THIS IS 2334 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C40 MODE THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS 22334455661234 THIS IS 2335 CHARACTERS IN C401234";
            tildesCommands = true;
            encodingMode = EncodingModes.C40;
            version = -1;
            if (cmbMode.SelectedIndex == 2) {
                raster = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, 2, 3);
            } else if (cmbMode.SelectedIndex == 3) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecSVG);
            } else if (cmbMode.SelectedIndex == 4) {
                vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecHTML, null, 2, 1);
            } else {
                encoded = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, outputType);
            }
            renderBarcodeToTab("DM" + testNum, uInput, encodingMode.ToString(), version.ToString(), encoded, raster, vector);
            if (chkSaveEPS.Checked) { vector = dataMatrix.EncodeDM(uInput, tildesCommands, encodingMode, version, VectorTypes.VecEPS); File.WriteAllText("DM" + testNum + ".EPS", vector); }
            testNum = testNum + 1;
        }

        /// <summary>
        /// Appends one tab page and fills it from top to bottom: a DATA ENCODED header, the wrapped
        /// input, the mode, the version and a BARCODE header, then one output control chosen by
        /// cmbMode.SelectedIndex. Each branch reads only the argument its own encode filled:
        /// encodedText for 0 and 1, raster for 2, vector for 3 and 4. Any other index leaves the
        /// page with only the headers and text.
        /// </summary>
        public void renderBarcodeToTab(string tabName, string dataToEncode, string encodingMode, string version, string encodedText, byte[] raster=null, string vector=null)
        {
            // Left edge shared by every control on the page.
            int labelLoc = 20;
            // Top of the first header. Each later control sits labelShiftDownMargin below the
            // bottom of the control before it.
            int labelShiftDown = 10;
            int labelShiftDownMargin = 10;

            TabPage tabPage = new TabPage(tabName);
            // Consolas becomes the font of every control on the page that sets none of its own,
            // which here means the wrapped input and, in the symbol-font branch, the
            // encoded-result text. AutoScroll lets the page scroll when long inputs push controls
            // past its bottom edge.
            tabPage.Font = new System.Drawing.Font("Consolas", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabPage.BackColor = Color.White;
            tabPage.AutoScroll = true;

            tabControl1.TabPages.Add(tabPage);

            Label showDataToEncodeHeader = new Label();

            showDataToEncodeHeader.Name = "showDTEText";
            showDataToEncodeHeader.Location = new Point(labelLoc, labelShiftDown);
            showDataToEncodeHeader.AutoSize = true;
            showDataToEncodeHeader.Text = "DATA ENCODED: ";
            showDataToEncodeHeader.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);

            tabPage.Controls.Add(showDataToEncodeHeader);

            Label showDataToEncode = new Label();

            showDataToEncode.Name = "showDTE";
            // Stacked below the header, so a header at Y 10 with height h puts this label at Y 10
            // + h + 10.
            showDataToEncode.Location = new Point(labelLoc, showDataToEncodeHeader.Location.Y + showDataToEncodeHeader.Height + labelShiftDownMargin);
            showDataToEncode.AutoSize = true;
            // formatText breaks the input into lines of at most 175 characters, so a long input
            // makes the label grow downward instead of running off to the right.
            showDataToEncode.Text = formatText(dataToEncode);

            tabPage.Controls.Add(showDataToEncode);

            Label showEncodingMode = new Label();
            // The label has a fixed 200 by 13 size rather than AutoSize, so the next control sits
            // exactly 23 pixels lower: 13 of height plus the 10 margin.
            showEncodingMode.Location = new Point(labelLoc, showDataToEncode.Location.Y + showDataToEncode.Height + labelShiftDownMargin);
            showEncodingMode.Name = "lblECM";
            showEncodingMode.Size = new System.Drawing.Size(200, 13);
            showEncodingMode.Font = new Font(
   "Microsoft Sans Serif", 8.25F, FontStyle.Bold,
            GraphicsUnit.Point, 0);
            // Enum names arrive in their own casing and are upper-cased here, so Base256 shows as
            // BASE256.
            showEncodingMode.Text = "ENC MODE: " + encodingMode.ToUpper();

            tabPage.Controls.Add(showEncodingMode);

            Label showVersion = new Label();
            showVersion.Location = new Point(labelLoc, showEncodingMode.Location.Y + showEncodingMode.Height + labelShiftDownMargin);
            showVersion.Name = "lblVer";
            showVersion.Size = new System.Drawing.Size(200, 13);
            showVersion.Font = new Font(
   "Microsoft Sans Serif", 8.25F, FontStyle.Bold,
            GraphicsUnit.Point, 0);
            // Version is a number in text form, and ToUpper leaves digits and the minus sign
            // unchanged, so -1 shows as VER: -1.
            showVersion.Text = "VER: " + version.ToUpper();

            tabPage.Controls.Add(showVersion);

            Label showBarcodeHeader = new Label();
            showBarcodeHeader.AutoSize = true;
            // showVersion has a fixed height of 13, so the BARCODE header starts 23 pixels below
            // the top of the version label.
            showBarcodeHeader.Location = new Point(labelLoc, showVersion.Location.Y + showVersion.Height + labelShiftDownMargin);
            showBarcodeHeader.Name = "lblDTETitle";
            showBarcodeHeader.Text = "BARCODE:";
            showBarcodeHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tabPage.Controls.Add(showBarcodeHeader);            

            Label lblDataEncodedBarcode = new Label();

            lblDataEncodedBarcode.AutoSize = true;
            // The picture-box and browser branches place their control at this same Y, because
            // those branches never add this label.
            lblDataEncodedBarcode.Location = new Point(labelLoc, showBarcodeHeader.Location.Y + showBarcodeHeader.Height + labelShiftDownMargin);
            lblDataEncodedBarcode.Name = "lblBarcodeBox";
            lblDataEncodedBarcode.Text = encodedText;

            // Index 1 shows the encoded text in Courier New at 6 points and adds no encoded-result
            // section below it.
            if (cmbMode.SelectedIndex == 1)
            {
                lblDataEncodedBarcode.Font = new Font("Courier New", 6F, FontStyle.Regular, GraphicsUnit.Point, 0);
                tabPage.Controls.Add(lblDataEncodedBarcode);
                return;

            }
            else if (cmbMode.SelectedIndex == 0) {
                // The barcode only appears as a symbol when the MidaDex2D font is installed.
                // If it is missing, Windows Forms substitutes a default font and the text shows as
                // ordinary characters.
                lblDataEncodedBarcode.Font = new Font("MidaDex2D", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                // Only this branch adds a second copy of the encoded text under its own header.
                tabPage.Controls.Add(lblDataEncodedBarcode);

                Label showEncodedResultHeader = new Label();

                // Display Encode data label.
                showEncodedResultHeader.AutoSize = true;
                // Measured from the bottom of the symbol label, so a taller symbol pushes the
                // result header further down.
                showEncodedResultHeader.Location = new Point(labelLoc, lblDataEncodedBarcode.Location.Y + lblDataEncodedBarcode.Height + labelShiftDownMargin);
                showEncodedResultHeader.Name = "lblDTETitle";
                showEncodedResultHeader.Text = "ENCODED RESULT:";
                showEncodedResultHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
                tabPage.Controls.Add(showEncodedResultHeader);

                // With no font of its own, this label shows the same string in the page's
                // Consolas, so the characters behind the symbol can be read.
                Label lblEncData = new Label();

                // Fill data encode label with the encoded text.
                lblEncData.Location = new Point(labelLoc, showEncodedResultHeader.Location.Y + showEncodedResultHeader.Height + labelShiftDownMargin);
                lblEncData.Name = "lblEncData";
                lblEncData.AutoSize = true;
                lblEncData.Text = encodedText;
                tabPage.Controls.Add(lblEncData);
                return;
            }
            else if (cmbMode.SelectedIndex == 2)
            {
                PictureBox pictureBox1 = new PictureBox();
                // AutoSize makes the box take on the bitmap's own pixel size.
                pictureBox1.AutoSize = true;
                pictureBox1.Location = new Point(labelLoc, showBarcodeHeader.Location.Y + showBarcodeHeader.Height + labelShiftDownMargin);
                pictureBox1.Name = "picDataMatrix";
                // raster is set whenever this branch runs, because inputTests takes its bitmap
                // branch for the same index 2 before each call. The stream is left open because
                // GDI+ reads from it for as long as the image lives.
                pictureBox1.Image = System.Drawing.Image.FromStream(new MemoryStream(raster));
                tabPage.Controls.Add(pictureBox1);
                return;
            }
            else if (cmbMode.SelectedIndex == 3 || cmbMode.SelectedIndex == 4)
            {
                // One browser serves both SVG and HTML, since vector holds whichever markup
                // inputTests produced for the current index.
                WebBrowser webBrowser1 = new WebBrowser();
                webBrowser1.Location = new Point(labelLoc, showBarcodeHeader.Location.Y + showBarcodeHeader.Height + labelShiftDownMargin);
                // Fills the rest of the page from the browser's own position; a page 685 wide with
                // the browser at X 20 gives a width of 665.
                webBrowser1.Width = tabPage.Width - webBrowser1.Left; // parent width
                webBrowser1.Height = tabPage.Height - webBrowser1.Top; // parent height
                // Anchoring on all four sides keeps those gaps fixed, so the browser grows and
                // shrinks with the page.
                webBrowser1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // DocumentText loads the markup straight from the string, so no file is written
                // for SVG or HTML.
                webBrowser1.DocumentText = vector;
                tabPage.Controls.Add(webBrowser1);
                return;
            }



        }

        /// <summary>
        /// Returns the input cut into consecutive chunks of lengthPerLine characters, each followed
        /// by Environment.NewLine. For 400 characters, i takes the values 0, 175 and 350, giving
        /// lines of 175, 175 and 50 characters. An empty string skips the loop and returns an empty
        /// string. inText must not be null, because its Length is read before SafeSubstring sees
        /// it.
        /// </summary>
        private string formatText(string inText) {
            int lengthPerLine = 175;
            string outText = "";
            for (int i = 0; i < inText.Length; i = i + lengthPerLine)
            {
                // The last chunk also gets a newline, so a non-empty result always ends with one.
                outText = outText + SafeSubstring(inText, i, lengthPerLine) + Environment.NewLine; //each row has upper limit of characters.
            }
            return outText;
        }

        /// <summary>
        /// Works like Substring, but Skip and Take clip instead of throwing. A start past the end
        /// gives an empty string, and a length past the end stops at the last character, so
        /// "abcdef" from 4 with length 175 gives "ef". A null value is treated as empty.
        /// </summary>
        private string SafeSubstring(string value, int startIndex, int length)
        {
            return new string((value ?? string.Empty).Skip(startIndex).Take(length).ToArray());
        }

        /// <summary>
        /// Removes every tab and disposes it with its controls, and the fonts and images they were
        /// given, which disposing a control leaves open. Without this, each rebuild would keep the
        /// handles of the old tabs.
        /// </summary>
        private void _clearTabs()
        {
            // The pages are copied out first because Clear empties the collection, and the loop
            // still needs each page to dispose it.
            TabPage[] pages = tabControl1.TabPages.Cast<TabPage>().ToArray();
            tabControl1.TabPages.Clear();
            foreach (TabPage page in pages)
            {
                // Read before the page is disposed: a control with no font of its own returns the
                // page's, and after it has lost its page, the shared default font.
                IDisposable[] held = page.Controls.Cast<Control>().SelectMany(c => new IDisposable[] { c.Font, (c as PictureBox)?.Image }).ToArray();
                page.Dispose();
                foreach (IDisposable item in held)
                {
                    // The null check covers controls that are not picture boxes, whose image entry
                    // is null, and picture boxes that hold no image.
                    item?.Dispose();
                }
                // This is the page's own font, the Consolas set in renderBarcodeToTab. Controls
                // with no font of their own listed this same object in held.
                page.Font.Dispose();
            }
        }

        private void chkSaveSVG_CheckedChanged(object sender, EventArgs e)
        {
            _clearTabs();
            inputTests();
        }

        /// <summary>
        /// Nothing to do on load, because the constructor's index change has already built the
        /// tabs.
        /// </summary>
        private void TabTest_Load(object sender, EventArgs e)
        {
        }

        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // renderBarcodeToTab only adds pages, and inputTests restarts its numbering at DM1.
            // Without clearing them, a new run would append a second DM1–DM21 set after the old tabs.
            _clearTabs();
            // Rebuilds with the new index, so every case is encoded again in the chosen output
            // form.
            inputTests();
        }

        private void chkSaveEPS_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the box rebuilds every tab. When the box is now checked, the rerun writes
            // DM1.EPS to DM21.EPS; when it is unchecked, the rerun repeats the same encodes
            // without writing anything.
            _clearTabs();
            inputTests();
        }
    }
}
