/*
 * Fills in a Word document by driving Word through COM automation. It opens the input file in a
 * hidden Word instance and replaces placeholder text in each range of the document's StoryRanges
 * collection. One placeholder can become an inline picture instead of text. The result is saved as
 * a Word file or exported as PDF, then the document is closed without saving and Word is quit.
 * Process returns false when the input file is missing or any automation call throws, and true
 * otherwise.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using System.IO;


namespace Programa_ELUt
{
    public static class Document
    {
        /// <summary>
        /// strWordDoc is the input path and strOut the output path. dReplacements maps placeholder
        /// text to its replacement. The entry whose key equals imagePath is treated as a picture
        /// placeholder, and its value is the picture file path.
        /// </summary>
        public static bool Process(string strWordDoc, string strOut, string typeFileOut, Dictionary<string, string> dReplacements, string imagePath)
        {
            // Missing.Value tells the COM method to use its own default for that optional
            // parameter.
            object missing_object = System.Reflection.Missing.Value;
            // This false is reused below as the SaveChanges argument for Close and Quit, so the
            // input file is never overwritten with the replacements.
            object readOnly_Object = false;
            object visible_Object = true;

            // The check runs before Word is started, so a missing file never launches a Word
            // process.
            if (!File.Exists(strWordDoc))
            {
                Console.WriteLine("The file does not exist on the path specified.");
                return false;
            }


            // These are declared outside the try so that the catch block can still close the
            // document and quit Word.
            _Application oWord = null;
            _Document oDoc = null;
            bool success = true;

            try
            {
                oWord = new Microsoft.Office.Interop.Word.Application();
                oWord.Visible = false;
                // Documents.Open takes every argument by ref, so each one needs its own object
                // variable.
                object path = strWordDoc,
                       oReadOnly = readOnly_Object,
                       oVisible = visible_Object,
                       Command = missing_object,
                       ConfirmConversion = missing_object,
                       AddToRecentFiles = missing_object,
                       OpenFormat = missing_object,
                       SubType = missing_object,
                       PasswordTemplate = missing_object,
                       Revert = missing_object,
                       DocumentDirection = missing_object,
                       WritePasswordDocument = missing_object,
                       WritePasswordTemplate = missing_object,
                       XMLTransform = missing_object,
                       OpenAndRepair = missing_object,
                       NoEncodingDialog = missing_object;

                oDoc = oWord.Documents.Open(ref path, ref oReadOnly,
                                            ref oVisible, ref Command,
                                            ref ConfirmConversion, ref AddToRecentFiles,
                                            ref OpenFormat, ref SubType,
                                            ref PasswordTemplate, ref Revert,
                                            ref DocumentDirection, ref WritePasswordDocument,
                                            ref WritePasswordTemplate, ref XMLTransform,
                                            ref OpenAndRepair, ref NoEncodingDialog);

                // Every replacement pair is applied to each story range in turn.
                foreach (Microsoft.Office.Interop.Word.Range tmpRange in oDoc.StoryRanges)
                {
                    foreach (var replaceWord in dReplacements)
                    {
                        // The comparison is ordinal, so it is exact and case-sensitive; only a key
                        // identical to imagePath takes the picture path.
                        if (string.CompareOrdinal(replaceWord.Key, imagePath) == 0)
                        {
                            object linkToFile = false;
                            object saveWithDocument = true;

                            // When Execute finds a match on a Range, it narrows that range to the
                            // matched text.
                            tmpRange.Find.Text = replaceWord.Key;
                            bool placeholderFound = tmpRange.Find.Execute(missing_object, missing_object, missing_object,
                                                      missing_object, missing_object, missing_object,
                                                      missing_object, missing_object, missing_object,
                                                      missing_object, missing_object, missing_object,
                                                      missing_object, missing_object, missing_object);

                            object range = tmpRange;
                            // The picture goes in at range, which the Find above has narrowed to
                            // the placeholder it found.
                            if (placeholderFound)
                                oWord.Selection.Range.InlineShapes.AddPicture(replaceWord.Value, ref linkToFile, ref saveWithDocument, ref range);
                            // This replaces any occurrences of the placeholder text that are left
                            // with an empty string, so the key text does not remain beside the
                            // picture.
                            tmpRange.Find.Text = replaceWord.Key;
                            tmpRange.Find.Replacement.Text = "";
                            // wdFindContinue lets the search carry on past the end of the range
                            // instead of stopping there.
                            tmpRange.Find.Wrap = WdFindWrap.wdFindContinue;

                            // wdReplaceAll goes in the eleventh (Replace) parameter, so every
                            // match is replaced in one call.
                            object replaceAll = WdReplace.wdReplaceAll;
                            tmpRange.Find.Execute(missing_object, missing_object, missing_object,
                                                      missing_object, missing_object, missing_object,
                                                      missing_object, missing_object, missing_object,
                                                      missing_object, ref replaceAll, missing_object,
                                                      missing_object, missing_object, missing_object);
                        }
                        else
                        {
                            // Text, Replacement.Text and Wrap are all set again for each pair,
                            // because the Find object keeps its settings from the previous key.
                            tmpRange.Find.Text = replaceWord.Key;
                            tmpRange.Find.Replacement.Text = replaceWord.Value;
                            tmpRange.Find.Wrap = WdFindWrap.wdFindContinue;

                            object replaceAll = WdReplace.wdReplaceAll;
                            tmpRange.Find.Execute(missing_object, missing_object, missing_object,
                                                      missing_object, missing_object, missing_object,
                                                      missing_object, missing_object, missing_object,
                                                      missing_object, ref replaceAll, missing_object,
                                                      missing_object, missing_object, missing_object);
                        }

                    }
                }

                // Only the exact strings "Word" and "PDF" produce an output file.
                if (typeFileOut == "Word")
                {
                    // Every option except the path is left as Missing, so SaveAs2 uses Word's
                    // defaults, including the file format.
                    object processFullPath = strOut,
                            missing = System.Reflection.Missing.Value,
                            fileFormat = missing,
                            lockComments = missing,
                            password = missing,
                            addToRecentFiles = missing,
                            writePassword = missing,
                            readOnlyRecommended = missing,
                            embedTrueTypeFonts = missing,
                            saveNativePictureFormat = missing,
                            saveFormsData = missing,
                            compatability = missing,
                            lineEnd = missing,
                            charSet = missing,
                            newEncoding = missing,
                            oExcludeEmbededFonts = missing,
                            insertLineBreaks = missing,
                            addBiDiMarks = missing;

                    oDoc.SaveAs2(ref processFullPath, ref fileFormat, ref lockComments, ref password, ref addToRecentFiles, ref writePassword, ref readOnlyRecommended,
                    ref embedTrueTypeFonts, ref saveNativePictureFormat, ref saveFormsData, ref compatability, ref lineEnd, ref charSet, ref newEncoding, ref oExcludeEmbededFonts,
                    ref insertLineBreaks, ref addBiDiMarks);
                }
                else if (typeFileOut == "PDF")
                {
                    object oExcludeEmbededFonts = System.Reflection.Missing.Value;
                    // The arguments are: don't open after export, optimise for print, export the
                    // whole document, and document content only. The 1, 1 page bounds are used
                    // only with a from/to range. Document properties are excluded, IRM is kept, no
                    // bookmarks are made, structure tags are included, missing fonts become
                    // bitmaps, and the output is not PDF/A.
                    oDoc.ExportAsFixedFormat(strOut, WdExportFormat.wdExportFormatPDF, false,
                      WdExportOptimizeFor.wdExportOptimizeForPrint, WdExportRange.wdExportAllDocument,
                      1, 1, WdExportItem.wdExportDocumentContent, false, true,
                      WdExportCreateBookmarks.wdExportCreateNoBookmarks, true, true, false, ref oExcludeEmbededFonts);
                }

                // Passing false as SaveChanges discards the in-memory replacements.
                object doNotSaveChanges = readOnly_Object;
                object originalFormat = missing_object;
                object routeDocument = missing_object;
                oDoc.Close(ref doNotSaveChanges, ref originalFormat, ref routeDocument);

                doNotSaveChanges = readOnly_Object;
                originalFormat = missing_object;
                routeDocument = missing_object;
                // Quitting releases the Word process started above; after an exception the
                // catch block closes the document and quits that instance instead.
                oWord.Quit(ref doNotSaveChanges, ref originalFormat, ref routeDocument);

                success = true;
            }
            catch (Exception ex)
            {
                // The full exception is written to the console. The caller sees only the false
                // result.
                Console.WriteLine(ex.ToString());
                success = false;
                object noSave = false;
                object noFormat = missing_object;
                object noRoute = missing_object;
                // Each cleanup call has its own try, so a failure while closing still lets Word be
                // quit and never escapes Process.
                try { if (oDoc != null) oDoc.Close(ref noSave, ref noFormat, ref noRoute); } catch (Exception) { }
                try { if (oWord != null) oWord.Quit(ref noSave, ref noFormat, ref noRoute); } catch (Exception) { }
            }
            finally
            {

                // The finally block runs on both the success path and the failure path and drops
                // the COM references.
                oDoc = null;
                oWord = null;
            }

            // The result is true unless an exception was caught.
            return success;
        }
    }
}
