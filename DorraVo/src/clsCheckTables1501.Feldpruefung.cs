/*
 * Compares a table's actual columns, taken from a schema DataTable, position by position against
 * an expected column list, and brings the table into line. It gathers ADD, MODIFY and DROP COLUMN
 * clauses into one ALTER TABLE, then runs table-specific follow-up statements: moving new columns
 * to fixed physical positions, renaming columns and filling new columns from existing data. The
 * state lives in fields of the partial class. sSQL1 and sSQL2 hold statement text, cmd is one
 * shared command object, and boolean flags record which special migrations the comparison found
 * and so drive the follow-up steps. _errorNumber carries the reason whenever false is returned. A
 * confirmation dialog and a splash-screen thread come before the changes, and a lorvoro rename
 * triggers a second pass over a freshly read schema.
 */
using System;
using System.Collections.Generic;
using Pervasive.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using readParam;
using kalog;
using System.Threading;

namespace DorraVo
{
    internal partial class clsCheckTables1501
    {
        /// <summary>
        /// Überprüft die Struktur der übergebenen Tabelle auf das korrekte Schema
        /// </summary>
        /// <param name="sTableName">Name der zu prüfenden Datenbanktabelle</param>
        /// <param name="_conCheckTableFields">Verbindung zu der zu prüfenden Datenbank</param>
        /// <param name="sColArray">Enthält die zu prüfenden Spalten</param>
        /// <param name="tblCol">Enthält Informationen über das Schema aller Datenbanktabellen, die im Anwendungsbereich liegen</param>
        /// <returns>Rückgabewert</returns>
        internal bool CheckTableFields(string sTableName, PsqlConnection _conCheckTableFields, string[,] sColArray, DataTable tblCol)
        {
            // The loop runs once per pass; a second pass happens only after the lorvoro column
            // renames, so the schema is read again under the new names. Every other path leaves
            // through break or return.
            do
            {
                // These working values are fields, not locals, so each pass clears them. sFiller
                // starts as "filler" and becomes "filler1" below when the table already has a
                // column named filler, so that an added filler column does not clash with it.
                sColumnDefault = string.Empty;
                sNullable = string.Empty;
                sFiller = "filler";
                bModify = false;
                sSQL1 = string.Empty;
                sSQL2 = string.Empty;
                
                // schemaCols takes the table's rows in the order tblCol lists them. The loop below
                // pairs expected column i with schemaCols[i], so this order has to be the table's
                // column order.
                List<DataRow> schemaCols = new List<DataRow>();
                // On the second lorvoro pass, tblCol still lists the old column names, so the
                // columns are read again from the connection. bKabdRekorrRename is still set at
                // this point because it is cleared only further down.
                if ((sTableName == "lorvoro") && (bKabdRekorrRename == true))
                {
                    tblCol = _conCheckTableFields.GetSchema("Columns");
                }
                foreach (DataRow o in tblCol.Rows)
                {
                    // Both sides are lowered, so the table name matches regardless of case.
                    if ((o["Table_Name"].ToString()).ToLower() == sTableName.ToLower())
                    {
                        schemaCols.Add(o);
                        if (o["Column_Name"].ToString().ToLower() == "filler") sFiller = "filler1";
                    }
                }

                // These migration flags are cleared at the start of each pass, after the reread
                // check above has used bKabdRekorrRename.
                bPrsort = false;
                bPrsort2 = false;
                bKabdIK = false;
                bKabdKetteUms0 = false;
                bKabdRekorrAendZA = false;
                bKabdRekorrRename = false;
                // Each sColArray row holds, by index: 0 the name, 1 the type name compared in
                // upper case, 2 the length or precision, 3 the scale, and 4 "true" or "false" for
                // nullable. Inside the loop, i is sometimes moved back or forward to stay aligned
                // with schemaCols.
                for (int i = 0; i < (sColArray.GetLength(0)); i++)
                {
                    // Only types listed in sListDatatypesWithDefault get a DEFAULT clause. The
                    // named columns get their fixed value; all others get '' for CHAR and VARCHAR
                    // and 0 otherwise. Example: if its type is listed, cdgueltigdatb yields "
                    // DEFAULT 991231 ", while an unnamed DECIMAL column yields " DEFAULT 0 ".
                    if (sListDatatypesWithDefault.Contains(sColArray[i, 1]))
                    {
                        switch (sColArray[i, 0])
                        {
                            case "fakdispbonsofortdr":
                                sColumnDefault = " DEFAULT 1 ";
                                break;
                            case "faprotmengekomma":
                                sColumnDefault = " DEFAULT 3 ";
                                break;
                            case "faprotbetragkomma":
                                sColumnDefault = " DEFAULT 3 ";
                                break;
                            case "cdgueltigdatv":
                                sColumnDefault = " DEFAULT 101 ";
                                break;
                            case "cdgueltigdatb":
                                sColumnDefault = " DEFAULT 991231 ";
                                break;
                            case "zagsanzahl":
                                sColumnDefault = " DEFAULT 1 ";
                                break;
                            case "arexportmarketing":
                                sColumnDefault = " DEFAULT 1 ";
                                break;
                            case "wgexportmarketing":
                                sColumnDefault = " DEFAULT 1 ";
                                break;
                            case "cdexportmarketing":
                                sColumnDefault = " DEFAULT 1 ";
                                break;
                            case "gasqlexportmarketing":
                                sColumnDefault = " DEFAULT 1 ";
                                break;
                            case "rzexportmarketing":
                                sColumnDefault = " DEFAULT 1 ";
                                break;
                            case "fapbonierungengross":
                                sColumnDefault = " DEFAULT 1 ";
                                break;
                            default:
                                if (sColArray[i, 1] == "CHAR" || sColArray[i, 1] == "VARCHAR")
                                {
                                    sColumnDefault = " DEFAULT '' ";
                                }
                                else
                                {
                                    sColumnDefault = " DEFAULT 0 ";
                                }
                                break;
                        }
                    }
                    else sColumnDefault = string.Empty;
                    // Only the text "false", in any case, produces NOT NULL. Any other value
                    // leaves nullability out of the clause.
                    if (sColArray[i, 4].ToLower() == "false") sNullable = " NOT NULL "; else sNullable = string.Empty;
                    // schemaCols[i] throws ArgumentOutOfRangeException when the table has fewer
                    // columns than expected. The catch below treats that as a column to append, so
                    // indexing past the end is the normal path for new trailing columns.
                    try
                    {
                        // The existing name is lowered, but sColArray[i, 0] is compared as given,
                        // so an expected name matches only in an exact lower-case spelling. Filler
                        // columns are the exception: their expected name is lowered before the
                        // prefix check.
                        sFieldNameExist = schemaCols[i]["Column_Name"].ToString().ToLower();
                        if (sFieldNameExist == "bdsqlumbukonto")         // Feld bdsqlumbukonto muss weg und deshalb auch aus der ListCol
                        {
                            // Removing the entry and stepping i back makes the loop's increment
                            // return to the same expected column. That column is then compared
                            // with the one that followed bdsqlumbukonto. The column itself is
                            // dropped only in the bdsqlbs migration further down.
                            schemaCols.RemoveAt(i);
                            i--;
                            continue;
                        }
                        else if ((sColArray[i, 0] == sFieldNameExist) || (sColArray[i, 0].ToLower().StartsWith("filler") && sFieldNameExist.StartsWith("filler")))
                        {
                            // bModify is reset for each column and collects whether any attribute
                            // of this one column differs.
                            bModify = false;
                            // A type mismatch is accepted only for prboumsneutral and
                            // prboumsneutral2: their values are converted and their type is then
                            // changed through MODIFY. Any other type mismatch logs the column and
                            // aborts with DB_Structure_Failed.
                            if (sColArray[i, 1] != schemaCols[i]["Native_Data_Type"].ToString().ToUpper())
                            {
                                switch (sColArray[i, 0])
                                {
                                    case "prboumsneutral":
                                    case "prboumsneutral2":
                                        bModify = true;
                                        log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, @"Abweichung bei Native_Data_Type: Tabelle " + sTableName + ", Feld " + sFieldNameExist, clsKalog.enumLogModus.trace);
                                        #region Umwandlung von J/N nach 0/1 bei kaprbosql.prboumsneutral und kaprbosql.prboumsneutral2
                                        // These updates run on _conCheckTableFields,
                                        // and always against zenlavio, whatever sTableName is.
                                        try
                                        {
                                            // The conversion runs at once, before the ALTER is
                                            // built or confirmed. The changed values therefore
                                            // stay in place even if the check aborts later or the
                                            // dialog is cancelled.
                                            cmd.Connection = _conCheckTableFields;
                                            // 'J' becomes '1' first; in the second statement every
                                            // other value becomes '0', including values that are
                                            // already '0'. The order matters: swapping the
                                            // two would turn every row into '0'.
                                            sSQL2 = "UPDATE kaprbosql SET " + sColArray[i, 0] + " = '1' WHERE " + sColArray[i, 0] + " = 'J'";
                                            cmd.CommandText = sSQL2;
                                            cmd.Parameters.Clear();
                                            // cmd is shared by every statement in this method, so
                                            // this timeout stays in effect for later statements
                                            // that do not set their own.
                                            cmd.CommandTimeout = 60000;
                                            cmd.ExecuteNonQuery();

                                            sSQL2 = "UPDATE kaprbosql SET " + sColArray[i, 0] + " = '0' WHERE " + sColArray[i, 0] + " <> '1'";
                                            cmd.CommandText = sSQL2;
                                            cmd.Parameters.Clear();
                                            cmd.CommandTimeout = 60000;
                                            cmd.ExecuteNonQuery();
                                        }
                                        catch (PsqlException e)
                                        {
                                            // PSQL error number -1304 is mapped to get_Db_in_Use
                                            // rather than to a structure failure, so the caller
                                            // receives a distinct error code for it.
                                            if (e.Number == -1304)
                                            {
                                                _errorNumber = (int)enumSqlErrors.get_Db_in_Use;
                                                return false;
                                            }
                                            else
                                            {
                                                log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, @"Fehler bei Umwandlung der Spaltenwerte bei Tabelle " + sTableName
                                                    + " Feld " + sColArray[i, 0] + ": " + e.Message, clsKalog.enumLogModus.trace);
                                                _errorNumber = (int)enumSqlErrors.DB_Structure_Failed;//Datenbank nicht angepasst
                                                return false;
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, @"Fehler bei Umwandlung der Spaltenwerte bei Tabelle " + sTableName
                                                    + " Feld " + sColArray[i, 0] + ": " + e.Message, clsKalog.enumLogModus.trace);
                                            _errorNumber = (int)enumSqlErrors.DB_Structure_Failed;
                                            return false;
                                        }
                                        #endregion
                                        // bModify is now true, so a MODIFY clause with the target
                                        // type is built below, together with any nullability or
                                        // default change.
                                        break;
                                    default:
                                        log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, @"Fehler in Tabellenstruktur: '" + sTableName + @"'. Das Feld '" + sFieldNameExist + "' hat den falschen Datentyp", clsKalog.enumLogModus.trace);
                                        _errorNumber = (int)enumSqlErrors.DB_Structure_Failed;
                                        return false;
                                }
                            }
                            // Is_Nullable is lowered and compared as text with sColArray[i, 4],
                            // for example "false" against "false". A difference forces a MODIFY,
                            // which carries the NOT NULL part.
                            if (sColArray[i, 4] != schemaCols[i]["Is_Nullable"].ToString().ToLower())
                            {
                                bModify = true;
                                log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, @"Abweichung bei Is_Nullable: Tabelle " + sTableName + ", Feld " + sFieldNameExist, clsKalog.enumLogModus.trace);
                            }
                            // DECIMAL and INTEGER columns must carry a default. A column without
                            // one is rewritten with the default chosen above, if its type has one.
                            if ((sColArray[i, 1] == "DECIMAL" || sColArray[i, 1] == "INTEGER") && schemaCols[i]["Column_HasDefault"].ToString().ToLower() == "false")
                            {
                                bModify = true;
                                log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, @"Abweichung bei Column_HasDefault: Tabelle " + sTableName + ", Feld " + sFieldNameExist, clsKalog.enumLogModus.trace);
                            }
                            // Precision and scale are checked only when no MODIFY is planned yet,
                            // because a MODIFY clause restates both from sColArray anyway. Both
                            // are compared as strings with the schema values.
                            if ((bModify == false) && (sColArray[i, 1] == "DECIMAL" || sColArray[i, 1] == "CHAR" || sColArray[i, 1] == "VARCHAR"))
                            {
                                if (sColArray[i, 2] != schemaCols[i]["Numeric_precision"].ToString())
                                {
                                    bModify = true;
                                    log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, @"Abweichung bei Numeric_precision: Tabelle " + sTableName + ", Feld " + sFieldNameExist, clsKalog.enumLogModus.trace);
                                }
                                if (sColArray[i, 3] != schemaCols[i]["Numeric_scale"].ToString())
                                {
                                    bModify = true;
                                    log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, @"Abweichung bei Numeric_scale: Tabelle " + sTableName + ", Feld " + sFieldNameExist, clsKalog.enumLogModus.trace);
                                }
                            }
                            if (bModify)
                            {
                                // Example: a DECIMAL column x with "10" and "2", default 0 and not
                                // nullable gives "MODIFY x DECIMAL (10,2) DEFAULT 0  NOT NULL , ".
                                // An empty length leaves out the parentheses, and an empty scale
                                // gives "(10)". Every clause ends with ", ", which is trimmed once
                                // before the ALTER runs.
                                sSQL1 = sSQL1 + "MODIFY " + sFieldNameExist + " " + sColArray[i, 1];
                                if (sColArray[i, 2] != String.Empty)
                                {
                                    sSQL1 = sSQL1 + " (" + sColArray[i, 2];
                                    if (sColArray[i, 3] == string.Empty) sSQL1 += ")";
                                    else sSQL1 = sSQL1 + "," + sColArray[i, 3] + ")";
                                }
                                sSQL1 = sSQL1 + sColumnDefault + sNullable + ", ";
                            }
                        }
                        else
                        {
                            // The names differ here. The blocks below either record flags for
                            // known migrations or insert null placeholders into schemaCols.
                            // Flagged filler replacements still fall through to the filler check
                            // at the end of this branch; the placeholder cases leave through
                            // continue.
                            if (sTableName == "kafasql")
                            {
                                if (sColArray[i, 0] == "fatibar989formular" && (sFieldNameExist.StartsWith("filler")))
                                {
                                    // Recorded so that, after the ALTER, fatibar989formular is
                                    // filled from fatibarformular.
                                    bKafaTibar989Formular = true;
                                }
                            }
                            if (sTableName == "zenlavio")
                            {
                                if (sColArray[i, 0] == "prsort" && sFieldNameExist == "prloedatum")
                                {
                                    // A null at slot 1 shifts prloedatum to slot 2, so after
                                    // continue the next expected column lines up with it again.
                                    // This relies on prsort being the expected column at index 1.
                                    // No clause is added here, because prsort gets its own ALTER
                                    // after the main one.
                                    schemaCols.Insert(1, null);
                                    bPrsort = true;
                                    log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "zenlavio: Feld nicht vorhanden: prsort", clsKalog.enumLogModus.trace);
                                    continue;
                                }
                                if (sColArray[i, 0] == "prsort2" && sFieldNameExist == "prguid")
                                {
                                    // Slot 7 here matches the later move of prsort2 to physical
                                    // position 8, since the PSQL_PHYSICAL numbers in these moves
                                    // are one-based.
                                    schemaCols.Insert(7, null);
                                    // As with prsort, no clause is collected; the column is added
                                    // and moved by separate statements after the main ALTER.
                                    bPrsort2 = true;
                                    log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "zenlavio: Feld nicht vorhanden: prsort2", clsKalog.enumLogModus.trace);
                                    continue;
                                }
                            }
                            if (sTableName == "lorvoro")
                            {
                                if (sColArray[i, 0] == "bdsqlbs" && sFieldNameExist == "bdsqlbedentgelt")
                                {
                                    // Eight placeholders at slots 20 to 27 stand for the eight new
                                    // columns. i then jumps by seven, so with the loop's increment
                                    // it lands on 28, the slot now holding bdsqlbedentgelt. This
                                    // assumes bdsqlbs is the expected column at index 20.
                                    schemaCols.Insert(20, null);
                                    schemaCols.Insert(21, null);
                                    schemaCols.Insert(22, null);
                                    schemaCols.Insert(23, null);
                                    schemaCols.Insert(24, null);
                                    schemaCols.Insert(25, null);
                                    schemaCols.Insert(26, null);
                                    schemaCols.Insert(27, null);
                                    bKabdIK = true;
                                    log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "lorvoro: Feld nicht vorhanden: bdsqlbs", clsKalog.enumLogModus.trace);
                                    // This clause adds the eight columns at the end of the table;
                                    // after the ALTER they are moved to physical positions 21 to
                                    // 28.
                                    sSQL1 += "ADD bdsqlbs DECIMAL(1,0) DEFAULT 0, ADD bdsqlpe DECIMAL(1,0) DEFAULT 0, ADD bdsqlev DECIMAL(1,0) DEFAULT 0, ADD bdsqlku DECIMAL(1,0) DEFAULT 0, ADD bdsqlai DECIMAL(1,0) DEFAULT 0, ADD bdsqlbr DECIMAL(1,0) DEFAULT 0, ADD bdsqlsc DECIMAL(1,0) DEFAULT 0, ADD bdsqlvw DECIMAL(1,0) DEFAULT 0, ";
                                    i = i + 7;
                                    continue;
                                }
                                if (sColArray[i, 0] == "bdsqlketteumsatz0" && sFieldNameExist == "bdsqltiverschieben")
                                {
                                    // Slot 37 matches the later move to one-based physical
                                    // position 38, and the clause adds the column at the end until
                                    // then.
                                    schemaCols.Insert(37, null);
                                    bKabdKetteUms0 = true;
                                    log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "lorvoro: Feld nicht vorhanden: bdsqlketteumsatz0", clsKalog.enumLogModus.trace);
                                    sSQL1 += "ADD bdsqlketteumsatz0 DECIMAL(1,0) DEFAULT 0, ";
                                    continue;
                                }
                                if (sColArray[i, 0] == "bdsqlrekorraendernza" && sFieldNameExist == "bdsqlrekorraendern")
                                {
                                    // Slot 48 matches the later move to one-based physical
                                    // position 49.
                                    schemaCols.Insert(48, null);
                                    bKabdRekorrAendZA = true;
                                    log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "lorvoro: Feld nicht vorhanden: bdsqlrekorraendernza", clsKalog.enumLogModus.trace);
                                    sSQL1 += "ADD bdsqlrekorraendernza DECIMAL(1,0) DEFAULT 0, ";
                                    continue;
                                }
                                if ((sColArray[i, 0] == "bdsqlrekorraendheute" && sFieldNameExist == "bdsqlrekorraendern") ||
                                    ((sColArray[i, 0] == "bdsqlrekorransfrueh" && sFieldNameExist == "bdsqlrekorrfrueher") ||
                                    ((sColArray[i, 0] == "bdsqlrekorransheute" && sFieldNameExist == "bdsqlrekorransehen"))))
                                {
                                    // No clause and no placeholder are added: the old column keeps
                                    // its slot. The rename runs after the ALTER and is followed by
                                    // a second pass over the reread schema. Any one of the three
                                    // old names sets the flag, and all three renames then run.
                                    bKabdRekorrRename = true;
                                    log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "lorvoro: Feldname veraltet: " + sFieldNameExist, clsKalog.enumLogModus.trace);
                                    continue;
                                }
                                if (sColArray[i, 0] == "bdzeiterfassung" && (sFieldNameExist.StartsWith("filler")))
                                {
                                    // Recorded so that every lorvoro row gets bdzeiterfassung = 1
                                    // once the column has replaced the filler.
                                    bKabdZeiterfassung = true;
                                }
                            }
                            if (sTableName == "kazasql")
                            {
                                if (sColArray[i, 0] == "zaoffeneposten" && (sFieldNameExist.StartsWith("filler")))
                                {
                                    // Recorded so that rows with zakurz 'UE' get zaoffeneposten =
                                    // 1 after the ALTER.
                                    bKazaOffenePosten = true;
                                }
                            }
                            if (sTableName == "kawzsql")
                            {
                                if (sColArray[i, 0] == "wzbereitsgedruckt" && (sFieldNameExist.StartsWith("filler")))
                                {
                                    // Recorded so that every kawzsql row gets wzbereitsgedruckt =
                                    // 1 after the ALTER.
                                    bKawzBereitsGedruckt = true;
                                }
                            }
                            if (sTableName == "kawpsql")
                            {
                                if (sColArray[i, 0] == "wpsort" && (sFieldNameExist.StartsWith("filler")))
                                {
                                    // Recorded so that wparbez is filled from the article table
                                    // after the ALTER.
                                    bKawpSortArbez = true;
                                }
                            }
                            // A differing name is accepted only when the existing column is a
                            // filler in the last schema slot. That filler is dropped and the
                            // expected column added in one clause. Example: with 30 schema columns
                            // and i = 29 facing a filler, this gives "DROP COLUMN filler, ADD name
                            // TYPE ..., ". Any other difference ends the check.
                            if (sFieldNameExist.StartsWith("filler") && (i + 1) == schemaCols.Count)
                            {
                                sSQL1 = sSQL1 + "DROP COLUMN " + sFieldNameExist + ", ADD " + sColArray[i, 0] + " " + sColArray[i, 1];
                                if (sColArray[i, 2] != String.Empty)
                                {
                                    sSQL1 = sSQL1 + " (" + sColArray[i, 2];
                                    if (sColArray[i, 3] == string.Empty) sSQL1 += ")";
                                    else sSQL1 = sSQL1 + "," + sColArray[i, 3] + ")";
                                }
                                sSQL1 = sSQL1 + sColumnDefault + sNullable + ", ";
                            }
                            else
                            {
                                // Wenn schematechnisch unzulässige Änderung gefunden, Anpassung abbrechen
                                log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "Fehler in Tabellenstruktur: " + "Tabelle " + sTableName
                                    + ", Feld "+sFieldNameExist, clsKalog.enumLogModus.trace);
                                _errorNumber = (int)enumSqlErrors.DB_Structure_Failed;
                                return false;
                            }
                        }
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // Reached when schemaCols has no entry at i, meaning the expected column
                        // is missing at the end of the table and is appended. An expected filler
                        // column is added under sFiller: filler, or filler1 when a filler column
                        // already exists.
                        sSQL1 += "ADD ";
                        if (sColArray[i, 0].ToLower().StartsWith("filler"))
                        {
                            sSQL1 += sFiller;
                        }
                        else
                        {
                            sSQL1 += sColArray[i, 0];
                        }
                        // The clause layout is the same as for MODIFY. Example: a missing CHAR
                        // filler of length "10" in a table that already has a filler gives "ADD
                        // filler1 CHAR (10)" followed by the default part and ", ".
                        sSQL1 = sSQL1 + " " + sColArray[i, 1];
                        if (sColArray[i, 2] != String.Empty)
                        {
                            sSQL1 = sSQL1 + " (" + sColArray[i, 2];
                            if (sColArray[i, 3] == string.Empty) sSQL1 += ")";
                            else sSQL1 = sSQL1 + "," + sColArray[i, 3] + ")";
                        }
                        sSQL1 = sSQL1 + sColumnDefault + sNullable + ", ";
                    }
                    catch (Exception e)
                    {
                        // Any other failure in the comparison logs the message and returns. The
                        // collected clauses are discarded, and no ALTER runs for this table.
                        log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "Fehler bei Anpassung Tabelle " + sTableName + ": " + e.Message, clsKalog.enumLogModus.trace);
                        _errorNumber = (int)enumSqlErrors.DB_Structure_Failed;
                        return false;
                    }
                }
                // An empty sSQL1 with no pending rename means no structural change was needed. In
                // that case the data updates below do not run either.
                if (sSQL1 != string.Empty || bKabdRekorrRename)
                {
                    // The dialog is skipped for the _conOFF connection, when running on the
                    // machine named in param.ServerName, and once it has been shown. This method
                    // sets bSuppressDialogCancel before showing the dialog and never clears it.
                    if (!((_conCheckTableFields == _conOFF) || (Environment.MachineName == param.ServerName) || (bSuppressDialogCancel == true)))
                    {
                        bSuppressDialogCancel = true;
                        DialogResult dr = log.Show_MessageBox(clsKalog.enumTabellen.get_unbekannt, "Es ist eine Anpassung des Tabellenschemas notwendig, die einige Zeit in Anspruch nehmen kann." + "\n"
                            + "Es empfiehlt sich, das Programm am Datenbankserver (" + param.ServerName + ") zu starten." + "\n"
                            + "Drücken Sie 'OK', um trotzdem fortzufahren, und 'Abbrechen', um abzubrechen.",
                            MessageBoxButtons.OKCancel, true);
                        // Cancel returns before any ALTER for this table has run.
                        if (dr == System.Windows.Forms.DialogResult.Cancel)
                        {
                            _errorNumber = (int)enumSqlErrors.DB_Structure_Failed; //Datenbank nicht angepasst
                            return false;
                        }
                    }
                    // Before prsort or prsort2 is added, any zenlavio row with prlfnr = 0 stops
                    // the change with Table_Failed, before the ALTER runs. The finally block
                    // closes the reader on every path, and a second close after the explicit one
                    // is swallowed there.
                    if (bPrsort || bPrsort2)
                    {
                        try
                        {
                            sSQL2 = "SELECT prlfnr FROM zenlavio WHERE prlfnr = 0";
                            cmd.Connection = _conCheckTableFields;
                            cmd.CommandText = sSQL2;
                            cmd.Parameters.Clear();
                            _dr = cmd.ExecuteReader();
                            _dr.Read();
                            if (_dr.HasRows)
                            {
                                _errorNumber = (int)enumSqlErrors.Table_Failed;
                                _dr.Close();
                                return false;
                            }
                        }
                        catch (PsqlException ex)
                        {
                            log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "Fehler bei Überprüfung auf zenlavio.prlfnr = 0: " + ex.Message, clsKalog.enumLogModus.trace);
                            _errorNumber = (int)enumSqlErrors.DB_Structure_Failed;//Datenbank nicht angepasst
                            return false;
                        }
                        catch (Exception ex)
                        {
                            log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "Fehler bei Überprüfung auf zenlavio.prlfnr = 0: " + ex.Message, clsKalog.enumLogModus.trace);
                            _errorNumber = (int)enumSqlErrors.DB_Structure_Failed;
                            return false;
                        }
                        finally
                        {
                            try { _dr.Close(); }
                            catch { }
                        }
                    }
                    try
                    {
                        // bAlterColumns is captured before sSQL1 is wrapped, because the wrapped
                        // text is never empty. A pass that only renames builds the statement text
                        // but does not execute it.
                        bool bAlterColumns = sSQL1 != string.Empty;
                        sSQL1 = "ALTER TABLE " + sTableName + " (" + sSQL1;
                        // Example: "ALTER TABLE t (ADD b CHAR (5) DEFAULT '' , " loses its final
                        // two characters and then becomes "ALTER TABLE t (ADD b CHAR (5) DEFAULT
                        // '' )".
                        sSQL1 = sSQL1.Remove(sSQL1.Length - 2); // ", " abschneiden
                        sSQL1 += ")";
                        cmd.Connection = _conCheckTableFields;
                        cmd.CommandText = sSQL1;
                        cmd.Parameters.Clear();
                        cmd.CommandTimeout = 60000;
                        sStatusText = "Anpassung Tabellenschema: " + sTableName;
                        // splash is a field, so one window serves all tables. The first change
                        // creates it together with its thread; later changes only replace the
                        // status text.
                        if (splash == null)
                        {
                            // Das Fenster entsteht vor dem Thread, damit StopSplashScreen es auch nach einer kurzen Prüfung schließt
                            splash = new formSplashScreen(sStatusText);
                            // A background thread does not keep the process alive if the main work
                            // ends while the splash is still showing.
                            splashthread = new Thread(new ThreadStart(this.ShowSplashScreen));
                            splashthread.IsBackground = true;
                            splashthread.Start();
                        }
                        else
                        {
                            splash.UdpateStatusText(sStatusText);
                        }
                        if (bAlterColumns) cmd.ExecuteNonQuery();

                        // The follow-up steps run after the ALTER, so the columns they use already
                        // exist. They all share cmd, and those that do not set Connection rely on
                        // the connection set above.
                        if (sTableName == "kafasql")
                        {
                            if (bKafaTibar989Formular)
                            {
                                // Copies the old form value into the new column for every row.
                                sSQL1 = "UPDATE kafasql SET fatibar989formular = fatibarformular";
                                cmd.Connection = _conCheckTableFields;
                                cmd.CommandText = sSQL1;
                                cmd.Parameters.Clear();
                                cmd.ExecuteNonQuery();
                            }
                        }
                        if (sTableName == "zenlavio")
                        {
                            if (bPrsort)
                            {
                                cmd.Connection = _conCheckTableFields;
                                // prsort gets its own ALTER and is then moved to one-based
                                // physical position 2, which is the slot of the placeholder
                                // inserted at index 1.
                                sSQL1 = "ALTER TABLE zenlavio ADD prsort DECIMAL(10,0) DEFAULT 0 NOT NULL";
                                cmd.CommandText = sSQL1;
                                cmd.Parameters.Clear();
                                cmd.CommandTimeout = 60000;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE zenlavio PSQL_MOVE prsort to PSQL_PHYSICAL 2"; 
                                cmd.CommandText = sSQL1;
                                cmd.Parameters.Clear();
                                cmd.CommandTimeout = 60000;
                                cmd.ExecuteNonQuery();
                            }
                            if (bPrsort2)
                            {
                                cmd.Connection = _conCheckTableFields;
                                sSQL1 = "ALTER TABLE zenlavio ADD prsort2 DECIMAL(10,0) DEFAULT 0 NOT NULL";
                                cmd.CommandText = sSQL1;
                                cmd.Parameters.Clear();
                                cmd.CommandTimeout = 60000;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE zenlavio PSQL_MOVE prsort2 to PSQL_PHYSICAL 8";
                                cmd.CommandText = sSQL1;
                                cmd.Parameters.Clear();
                                cmd.CommandTimeout = 60000;
                                cmd.ExecuteNonQuery();
                            }
                            if (bPrsort || bPrsort2)
                            {
                                // Both columns are set together, so on this path both must exist
                                // in the table. Afterwards the zenlavio indexes are deleted and
                                // flagged to be created again.
                                sSQL1 = "UPDATE zenlavio SET prsort = prlfnr, prsort2 = prlfnr";
                                cmd.Connection = _conCheckTableFields;
                                cmd.CommandText = sSQL1;
                                cmd.Parameters.Clear();
                                cmd.CommandTimeout = 60000;
                                cmd.ExecuteNonQuery();
                                DeleteIndexesKapr(_conCheckTableFields, string.Empty);
                                // The flag is set through the class name clsSqlHandler, so it is
                                // static. It marks the zenlavio indexes, just deleted on this
                                // connection, to be created again.
                                clsSqlHandler.bCreateIndexKapr = true;
                            }
                        }
                        if (sTableName == "lorvoro")
                        {
                            if (bKabdIK)
                            {
                                cmd.Connection = _conCheckTableFields;
                                cmd.Parameters.Clear();
                                // The eight columns added by the ALTER are moved one at a time to
                                // positions 21 to 28, matching the placeholders at slots 20 to 27.
                                sSQL1 = "ALTER TABLE lorvoro PSQL_MOVE bdsqlbs to PSQL_PHYSICAL 21"; 
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE lorvoro PSQL_MOVE bdsqlpe to PSQL_PHYSICAL 22";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE lorvoro PSQL_MOVE bdsqlev to PSQL_PHYSICAL 23";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE lorvoro PSQL_MOVE bdsqlku to PSQL_PHYSICAL 24";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE lorvoro PSQL_MOVE bdsqlai to PSQL_PHYSICAL 25";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE lorvoro PSQL_MOVE bdsqlbr to PSQL_PHYSICAL 26";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE lorvoro PSQL_MOVE bdsqlsc to PSQL_PHYSICAL 27";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE lorvoro PSQL_MOVE bdsqlvw to PSQL_PHYSICAL 28";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                                // Order matters: this update still reads bdsqlumbukonto and the
                                // original 'N' values of bdsqlsond. It must therefore run before
                                // 'N' becomes 'A' and before the column is dropped. Rows with
                                // bdsqlsond 'N', or with bdsqlumbukonto other than 1, keep the
                                // default 0 in all eight columns.
                                sSQL1 = "UPDATE lorvoro SET bdsqlbs = 1, bdsqlpe = 1, bdsqlev = 1, bdsqlku = 1, bdsqlai = 1, bdsqlbr = 1, bdsqlsc = 1, bdsqlvw = 1 WHERE bdsqlsond <> 'N'" +
                                    " AND bdsqlumbukonto = 1"; 
                                cmd.CommandText = sSQL1;
                                cmd.CommandTimeout = 60000;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "UPDATE lorvoro SET bdsqlsond = 'A' WHERE bdsqlsond = 'N'"; 
                                cmd.CommandText = sSQL1;
                                cmd.CommandTimeout = 60000;
                                cmd.ExecuteNonQuery();
                                // bdsqlumbukonto was skipped in the comparison and is removed only
                                // here, after its values have been used.
                                sSQL1 = "ALTER TABLE lorvoro DROP COLUMN bdsqlumbukonto"; 
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                            }
                            if (bKabdKetteUms0)
                            {
                                // cmd still holds the connection set for the main ALTER.
                                sSQL1 = "ALTER TABLE lorvoro PSQL_MOVE bdsqlketteumsatz0 to PSQL_PHYSICAL 38"; 
                                cmd.CommandText = sSQL1;
                                cmd.Parameters.Clear();
                                cmd.ExecuteNonQuery();
                            }
                            if (bKabdRekorrAendZA)
                            {
                                sSQL1 = "ALTER TABLE lorvoro PSQL_MOVE bdsqlrekorraendernza to PSQL_PHYSICAL 49"; 
                                cmd.CommandText = sSQL1;
                                cmd.Parameters.Clear();
                                cmd.ExecuteNonQuery();
                            }
                            if (bKabdRekorrRename)
                            {
                                cmd.Parameters.Clear();
                                // Each rename turns one old name into the new name the comparison
                                // expects, matching the three name tests that set
                                // bKabdRekorrRename.
                                sSQL1 = "ALTER TABLE lorvoro RENAME bdsqlrekorraendern TO bdsqlrekorraendheute";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE lorvoro RENAME bdsqlrekorrfrueher TO bdsqlrekorransfrueh";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                                sSQL1 = "ALTER TABLE lorvoro RENAME bdsqlrekorransehen TO bdsqlrekorransheute";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                            }
                            if (bKabdZeiterfassung)
                            {
                                // Every existing row gets 1.
                                sSQL1 = "UPDATE lorvoro SET bdzeiterfassung = 1"; 
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        if (sTableName == "kazasql")    
                        {
                            if (bKazaOffenePosten)
                            {
                                // Only rows with zakurz 'UE' get 1; all others keep the value the
                                // column was added with.
                                sSQL1 = "UPDATE kazasql SET zaoffeneposten = 1 WHERE zakurz = 'UE'";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        if (sTableName == "kawzsql")
                        {
                            if (bKawzBereitsGedruckt)
                            {
                                // Every existing row gets 1.
                                sSQL1 = "UPDATE kawzsql SET wzbereitsgedruckt = 1";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        if (sTableName == "kawpsql")
                        {
                            if (bKawpSortArbez)
                            {
                                string sDBName = string.Empty;
                                // sDBName ends with a dot, so the join target reads as
                                // database.obrovik with _conEX, or as plain obrovik without it.
                                if (_conEX != null) sDBName = _conEX.Database + ".";
                                // wparbez is filled from the article table, taking arbezlang, or
                                // arbez when arbezlang is empty. When no article matches, the text
                                // 'Artikel fehlt' is used. When _conEX is set, obrovik is read
                                // from that database.
                                sSQL1 = "UPDATE kawpsql SET wparbez = ISNULL(CASE arbezlang WHEN '' THEN arbez ELSE arbezlang END, 'Artikel fehlt') FROM kawpsql LEFT JOIN " + sDBName + "obrovik ON wparnr = arnr";
                                cmd.CommandText = sSQL1;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // Logged only after every follow-up step for this table has succeeded.
                        log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "Tabelle angepasst: " + sTableName, clsKalog.enumLogModus.trace);
                        if (sTableName == "lorvoro" && bKabdRekorrRename)   // Wegen der Umbenennung der Felder muss die Tabelle noch einmal neu überprüft werden
                        {
                            // continue restarts the do loop. Because bKabdRekorrRename is still
                            // true at the check at the top, the lorvoro columns are read again
                            // under their new names.
                            continue;
                        }
                    }
                    catch (PsqlException e)
                    {
                        // The same -1304 mapping is used as in the conversion block. Statements
                        // that ran before the failing one are not undone by this method.
                        if (e.Number == -1304)
                        {
                            _errorNumber = (int)enumSqlErrors.get_Db_in_Use;
                            return false;
                        }
                        else
                        {
                            log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "Fehler bei Anpassung Tabelle " + sTableName + ": " + e.Message, clsKalog.enumLogModus.trace);
                            _errorNumber = (int)enumSqlErrors.DB_Structure_Failed;//Datenbank nicht angepasst
                            return false;
                        }
                    }
                    catch (Exception e)
                    {
                        log.Logfiles_write(clsKalog.enumTabellen.get_unbekannt, "Fehler bei Anpassung Tabelle " + sTableName + ": " + e.Message, clsKalog.enumLogModus.trace);
                        _errorNumber = (int)enumSqlErrors.DB_Structure_Failed;
                        return false;
                    }
                }
                // Normal exit after one pass: either nothing needed changing, or every change ran
                // without an exception.
                break;
            } while (true);
            // true is reached only through the break above.
            return true;
        }
    }
}
