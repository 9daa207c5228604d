/*
 * Builds a list of vibration modes from a natural-frequency collection and writes their kinetic
 * and potential energies into a DocX document as tables. The constructor runs GetFrequencies. It
 * keeps modes whose damped frequency lies strictly between the given bounds and drops repeated
 * frequency values. For each kept mode it gathers the potential energies, the kinetic energies
 * with their deviation, and the deviations, then sorts the modes by ascending frequency.
 * GetKinTable and GetPotTable walk that sorted list two modes at a time and emit one table per
 * pair, with element rows shared between the two modes and a summary of each mode's maxima at the
 * bottom. Both table builders write RowNumber and the IsMax flags onto the energy objects held in
 * the shared list, and read those values back when placing the second mode of a pair.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Novacode;

namespace TVAReport.Tables
{
	public class NaturalVibrationModes
	{
	  /// <summary>
	  /// Passed to Helper.GetOwner whenever an energy or deviation owner must be turned into its
	  /// identifier string.
	  /// </summary>
	  private dynamic _doc;
	  /// <summary>
	  /// Collection read through Count and 1-based Item(i); each item is expected to expose
	  /// fDamped, PotentialEnergies, KineticEnergies and Deviations.
	  /// </summary>
	  private dynamic _nf;
	  private List<Element> _lStiffnesses;
	  /// <summary>
	  /// Filled by GetFrequencies and replaced by a sorted copy at its end; both table methods
	  /// index it by position, so its order decides the mode numbers shown.
	  /// </summary>
	  private List<Frequency>  _lFrequencies = new List<Frequency>();
	  /// <summary>
	  /// Exclusive lower and upper bounds on the damped frequency; the constructor always
	  /// overwrites these initial values.
	  /// </summary>
	  private double _dfMin = 0.001;
	  private double _dfMax = 500.0;
	  private double _dOrderMax = 12.0;

   /// <summary>
   /// The mode list is built eagerly here, so reading the collection happens at construction and
   /// any failure other than reading fDamped surfaces from the constructor.
   /// </summary>
   public NaturalVibrationModes(object doc, object nf, List<Element> lStifnesses, double fMin, double fMax, double orderMax) 
    {
      _doc = doc;
      _nf = nf;
      _lStiffnesses = lStifnesses;
      _dfMax = fMax;
      _dfMin = fMin;
      _dOrderMax = orderMax;
      GetFrequencies();
    }

    /// <summary>
    /// Returns the internal list itself, not a copy, so changes made by a caller show up in any
    /// table written afterwards.
    /// </summary>
    public List<Frequency> Frequencies
    {
      get { return _lFrequencies; }
    }

    private void GetFrequencies()
    {
      List<double> lMaxFrequencies = new List<double>();

      // Items are numbered from 1, so the loop runs up to and including Count.
      for (int i = 1; i <= _nf.Count; i++)
      {
        dynamic objFreq = _nf.Item(i);
        double fDamped = 0.0;
        // A mode whose fDamped cannot be read or cast to double gets -1, which the range test
        // below rejects whenever fMin is at least -1.
        try
        {
          fDamped =(double) objFreq.fDamped;
        }
        catch
        {
          fDamped = -1.0;
        }

        lMaxFrequencies.Add(fDamped);

        if (fDamped > _dfMin && fDamped < _dfMax) // condition to eliminate modes with too low or too high frequency
        {
         // create frequency
         if (_lFrequencies.Where(fre => fre.Value == fDamped).Count() <= 0)
         {
          // Reached only for the first mode with this exact fDamped value; later items with an
          // equal value are skipped whole, energies included.
          Frequency f = new Frequency(fDamped);

          // PotentialEnergies
          foreach (dynamic objPotEnergy in objFreq.PotentialEnergies)
          {
            // The caption starts as the owner's parent Ident; an empty one skips the energy.
            string ident = IsStifness(objPotEnergy);
            string Caption = ident;
            string energyOwner = Helper.GetOwner(objPotEnergy.Owner, _doc);

            if (Caption.Length > 0)
            {
              // Keeps the text after the first dot, e.g. "X.Y" becomes "Y"; without a dot IndexOf
              // gives -1, so the whole caption stays.
              Caption = Caption.Substring(Caption.IndexOf('.') + 1);
              if (f.PotentialEnergies.Where(s => (s.Ident == energyOwner) && (s.Caption == Caption)).Count() == 0) // create PotEnergy only, if not exists yet
              {
                // NumberOfFrequency is the count of modes accepted so far plus one, taken before
                // the final sort, so it follows the order of the source collection rather than
                // ascending frequency.
                f.PotentialEnergies.Add(new PotEnergy { Angle = objPotEnergy.ip, EnergyValue = objPotEnergy.Value, NumberOfFrequency = _lFrequencies.Count + 1,
                                                        Torque = objPotEnergy.Fip, Caption = Caption, Ident = Helper.GetOwner(objPotEnergy.Owner, _doc, true) });
              }
            }
          }
  
          // KineticEnergies
          foreach (dynamic obj in objFreq.KineticEnergies)
          {
            string ident = IsStifness(obj);
            string Caption = ident;
            // The owner identifier is stored as Ident and also used as the key for finding this
            // element's deviation below.
            string energyOwner = Helper.GetOwner(obj.Owner, _doc);

            if (Caption.Length > 0)
            {
              // Stays 0.0 when no deviation of this mode has the same owner identifier.
              var deviation = 0.0;
              
              // beim json Export ist deviation im object des Schwingmodes gespeichert
              foreach (dynamic dev in objFreq.Deviations)
              {
                // The first deviation whose owner id matches the energy's owner supplies Abs; the
                // break stops at that first match.
                string elementId = Helper.GetOwner(dev.Owner, _doc);
                if (IsStifness(elementId).Length > 0)
                {
                  if (elementId == energyOwner) // deviation is calculated for one station only
                  {
                    deviation = dev.Abs;
                    break;
                  }
                }
              }

              // kinenergies can be saved multiple times (files .kin, .pot, son)
              Caption = Caption.Substring(Caption.IndexOf('.') + 1);
              if (f.KineticEnergies.Where(s => (s.Ident == energyOwner) && (s.Caption == Caption)).Count() == 0) // create KinEnergies only, if not exists yet     
              {
                // The deviation is stored on the kinetic energy itself so the kinetic table can
                // show it in the same row as the energy.
                f.KineticEnergies.Add(new KinEnergy {
                                           EnergyValue = obj.Value,
                                           Ident = energyOwner,
                                           NumberOfFrequency = _lFrequencies.Count + 1,
                                           Deviation = deviation,
                                           Caption = Caption});
              }
            }
          }

          // Deviations (mode shapes)
          foreach (dynamic dev in objFreq.Deviations)
          {
            string elementId = Helper.GetOwner(dev.Owner, _doc);
            // Every deviation of the mode is kept here, with no owner filter and no duplicate
            // check, unlike the energies above.
            f.Deviations.Add(new Deviation(elementId, dev.Abs, dev.Arg));
          }
          // The mode is added only after its lists are filled, so the NumberOfFrequency values
          // above equal its 1-based position at this moment.
          _lFrequencies.Add(f);
         }
        }
      }
      // Sorting happens once, after all items are read; the table methods rely on list index order
      // being ascending frequency.
      _lFrequencies = _lFrequencies.OrderBy(f=> f.Value).ToList();
    }

    /// <summary>
    /// Emits one table per pair of modes. Column 0 holds element captions and each mode takes two
    /// columns (deviation, kinetic energy). Rows 0 to 3 are headings, data starts at row 4, and the
    /// last two rows hold the maxima summary. With 5 modes it writes three tables, the last with
    /// three columns for mode 5 alone.
    /// </summary>
    public void GetKinTable(DocX document)
    {
      DocX Ddoc = document;
      Table t1;
      
      // With no modes nothing is written, not even the separating paragraph.
      if (_lFrequencies.Count == 0)
        return;

      // One caption column plus two columns for each of the two modes in a pair.
      const int kColumns = 5;

      // Counts modes already placed by earlier tables; the inner loop skips that many and, when it
      // breaks, sets this to the last mode number written, so table k starts at mode 2k-1.
      int iMaxcountKinEnergies = 0;
      _lFrequencies.Max(f => f.KineticEnergies.Count());
      int  iRow;

      // iDesign is the 1-based number of the pair's first mode; index iDesign-1 is that mode and
      // index iDesign the second one, if any.
      for (int iDesign = 1; iDesign <= _lFrequencies.Count; iDesign += 2)
      {
        int countKinEnergies = _lFrequencies[iDesign - 1].KineticEnergies.Count();

        int other = -1;
        if (iDesign < _lFrequencies.Count)  // not for the last one
          other = _lFrequencies[iDesign].KineticEnergies.Count();

        // An odd count leaves the last mode alone, so its table gets only the caption column and
        // one mode's pair of columns.
        if (_lFrequencies.Count % 2 == 1 && iDesign == _lFrequencies.Count)
          t1 = Ddoc.AddTable(10, kColumns - 2);
        else
          t1 = Ddoc.AddTable(10, kColumns);

        t1.Alignment = Alignment.left;
        t1.AutoFit = AutoFit.Contents;
        t1.Design = TableDesign.TableGrid;
        // AddTable builds the table and InsertTable places it in the document; all later edits go
        // through the returned t2.
        Table t2 = Ddoc.InsertTable(t1);
        // Ten rows to start: four heading rows, data rows from 4, and two summary rows at the end;
        // rows are added as data grows.
        iRow = 4;
        int iCol = 0;

        t2.Rows[0].Cells[iCol].Paragraphs.First().Append("Mode").Bold().FontSize(9);
        t2.Rows[1].Cells[iCol].Paragraphs.First().Append("Frequency").Bold().FontSize(9);
        // A second paragraph puts the unit on its own line under "Frequency".
        t2.Rows[1].Cells[iCol].InsertParagraph();
        t2.Rows[1].Cells[iCol].Paragraphs[1].Append("[rpm]").Bold().FontSize(9);

        t2.Rows[2].Cells[iCol].Paragraphs.First().Append("Element").Bold().FontSize(9);

        // iStop is the 1-based number of the mode being looked at; it serves as the heading text
        // and tells the first (odd) from the second (even) mode of the pair.
        int iStop = 1;
        List<string> lMaxima = new List<string>();
        foreach (Frequency f in _lFrequencies)
        {
          if (iStop <= iMaxcountKinEnergies)
          {
            iStop++;
            continue;
          }
          // iCol is 0 for the first mode and 2 for the second, so the mode's heading lands in
          // column 1 or 3.
          var pHeading = t2.Rows[0].Cells[iCol + 1].Paragraphs.First();
          pHeading.Alignment = Alignment.center;  
          pHeading.Append(iStop.ToString()).Bold().FontSize(9);

          t2.Rows[0].Cells[iCol + 1].VerticalAlignment = VerticalAlignment.Center;

          var p2 = t2.Rows[1].Cells[iCol + 1].Paragraphs.First();
          // Value times 60 rounded to two places, e.g. 12.3456 gives 740.736, shown as 740.74.
          p2.Append(Math.Round(f.Value * 60, 2).ToString()).Bold().FontSize(9);
          p2.Alignment = Alignment.center; 
          t2.Rows[1].Cells[iCol + 1].VerticalAlignment = VerticalAlignment.Center;


          // Row 2 names the mode's two value columns and row 3 marks both as normalized.
          t2.Rows[2].Cells[iCol + 1].Paragraphs.First().Append("Deviation").Bold().FontSize(9);
          t2.Rows[2].Cells[iCol + 2].Paragraphs.First().Append("Kin. Energy").Bold().FontSize(9);
          t2.Rows[3].Cells[iCol + 1].Paragraphs.First().Append("(normalized)").Italic().FontSize(9);
          t2.Rows[3].Cells[iCol + 2].Paragraphs.First().Append("(normalized)").Italic().FontSize(9);

          // Only the first energy holding each maximum is flagged, so a tie marks one row; with no
          // kinetic energies no flag is set.
          double MaxValueDeviation = 0.0;
          double MaxValueKinEnergy = 0.0;
          if (f.KineticEnergies.Count > 0)
          {
            MaxValueDeviation = f.KineticEnergies.Max(e => e.Deviation);
            f.KineticEnergies.Where(e => e.Deviation == MaxValueDeviation).First().IsMaxDeviation = true;
            lMaxima.Add(f.KineticEnergies.Where(e => e.Deviation == MaxValueDeviation).First().Caption);

            MaxValueKinEnergy = f.KineticEnergies.Max(e => e.EnergyValue);
            f.KineticEnergies.Where(e => e.EnergyValue == MaxValueKinEnergy).First().IsMaxEnergy = true;
            lMaxima.Add(f.KineticEnergies.Where(e => e.EnergyValue == MaxValueKinEnergy).First().Caption);
          }

          // Each mode starts looking for free rows at the first data row.
          iRow = 4;
          foreach (KinEnergy energy in f.KineticEnergies)
          {
            // Second mode of the pair: rows are shared with the first mode, matched on Ident and
            // Caption, so an element present in both modes sits on one row.
            if (iStop != 0 && (iStop % 2 == 0))
            {
              // Both queries are deferred and capture iRow, so they test the current row when
              // counted.
              var lFrequency = _lFrequencies[iDesign - 1].KineticEnergies.Where( s => s.RowNumber == iRow);
              var lCurrentFrequency = f.KineticEnergies.Where( s => s.RowNumber == iRow);


              // Row iRow is free in both modes, so the element gets its caption there and iRow
              // moves on.
              if (lFrequency.Count() == 0 && lCurrentFrequency.Count() == 0)
              {
                t2.Rows[iRow].Cells[0].Paragraphs.First().Append(energy.Caption).FontSize(9);
                  
                AppendRow(t2, iRow, iCol, energy); // beginning in first column
                energy.RowNumber = iRow;
                iRow++;
              }
              else
              {
                // search for an existing element with same name
                 lFrequency = _lFrequencies[iDesign - 1].KineticEnergies.Where ( s => (s.Ident == energy.Ident) && (s.Caption == energy.Caption));
       
                 if (lFrequency.Count() > 0) // an existing element is found
                 {
                   // Writes into the second mode's columns of the row where the first mode already
                   // put this element; iRow stays where it is.
                   AppendRow(t2
                            ,lFrequency.First().RowNumber
                            ,iCol
                            ,energy); // beginning in first column

                   energy.RowNumber = lFrequency.First().RowNumber; // save row number
                 }
                 else // no existing element is found => create new row
                 {
                   // No row of the first mode holds this element: InsertRow appends a row at the
                   // end, so afterwards RowCount-3 is the row just above the two rows kept for the
                   // summary.
                   t2.InsertRow();
                   t2.Rows[t2.RowCount - 3].Cells[0].Paragraphs.First().Append(energy.Caption).FontSize(9);

                   AppendRow(t2
                              ,t2.RowCount - 3
                              ,iCol
                              ,energy); // beginning in first column

                   energy.RowNumber = t2.RowCount - 3; // save row number
                 } 
              }
            }
            else
            {
              // First mode: energies go one per row in list order, starting at row 4.
              t2.Rows[iRow].Cells[0].Paragraphs.First().Append(energy.Caption).FontSize(9);
              AppendRow(t2, iRow, iCol, energy);
              energy.RowNumber = iRow;
              iRow++;
            }

            // Keeps the last two rows free for the summary: with 10 rows, writing row 8 makes iRow
            // 9, so a row is added and rows 9 and 10 remain free.
            if (iRow >= t2.RowCount - 1)
              t2.InsertRow(); // append row while there are too many Elements
          }


          // Each mode uses two columns, so the second mode's values go to columns 3 and 4.
          iCol += 2;

          // After the even (second) mode the table is full; storing iStop makes the next table
          // skip these modes.
          if (iStop != 0 && (iStop % 2 == 0))
          {
            iMaxcountKinEnergies = iStop;
            break;
          }

          iStop++;
        }

        // The summary uses whatever the last two rows are at this point, after any rows added
        // above.
        t2.Rows[t2.RowCount - 2].Cells[0].Paragraphs.First().Append("Max. Deviation").FontSize(9).Color(System.Drawing.Color.Blue);
        t2.Rows[t2.RowCount -1].Cells[0].Paragraphs.First().Append("Max. Energy").FontSize(9).Color(System.Drawing.Color.Red);

        var lMaxDeviation = _lFrequencies[iDesign- 1].KineticEnergies.Where( e=> e.IsMaxDeviation).Select( e=> e.Caption);
        // Reads the flag set above for the first mode of the pair; DefaultIfEmpty gives "-" when
        // none was set.
        t2.Rows[t2.RowCount - 2].Cells[1].Paragraphs.First().Append(lMaxDeviation.DefaultIfEmpty("-").First()).FontSize(9).Color(System.Drawing.Color.Blue);

        var lMaxEnergy = _lFrequencies[iDesign - 1].KineticEnergies.Where(e => e.IsMaxEnergy).Select(e => e.Caption);
        t2.Rows[t2.RowCount - 1].Cells[1].Paragraphs.First().Append(lMaxEnergy.DefaultIfEmpty("-").First()).FontSize(9).Color(System.Drawing.Color.Red);
 

        // Only when the pair has a second mode; its summary goes in column 3, which is its first
        // column before the merges below.
        if (iDesign < _lFrequencies.Count())
        {
           lMaxDeviation = _lFrequencies[iDesign].KineticEnergies.Where( e=> e.IsMaxDeviation).Select( e=> e.Caption);
            
            
          // The second mode gets no flag when it has no kinetic energies, and dashes are written
          // instead.
          if (lMaxDeviation.Count() == 0)
          {
            t2.Rows[t2.RowCount - 2].Cells[kColumns - 2].Paragraphs.First().Append("- ").Color(System.Drawing.Color.Blue);
            t2.Rows[t2.RowCount - 1].Cells[kColumns - 2].Paragraphs.First().Append("- ").Color(System.Drawing.Color.Red);
          }
          else if (t2.Rows[t2.RowCount - 2].Cells.Count > kColumns-2)
          {
           // Runs only when the row still has more than three cells; both captions come from the
           // flags set above.
           t2.Rows[t2.RowCount - 2].Cells[kColumns - 2].Paragraphs.First().Append(lMaxDeviation.First()).FontSize(9).Color(System.Drawing.Color.Blue);
           lMaxEnergy = _lFrequencies[iDesign].KineticEnergies.Where(e => e.IsMaxEnergy).Select(e => e.Caption);
           t2.Rows[t2.RowCount - 1].Cells[kColumns - 2].Paragraphs.First().Append(lMaxEnergy.First()).FontSize(9).Color(System.Drawing.Color.Red);
          }
        }
        // The mode number and frequency headings span the mode's two columns; after merging 1 and
        // 2 the cells shift left, so index 2 is the second mode's first column.
        t2.Rows[0].MergeCells(1, 2);
        t2.Rows[1].MergeCells(1, 2);

        // Merged cells can bring their empty paragraphs along; these are dropped so the heading
        // shows no blank lines.
        RemoveEmptyParagraphsFrom(t2.Rows[0].Cells[1]);
        RemoveEmptyParagraphsFrom(t2.Rows[1].Cells[1]);

        // Same merge for the second mode's heading cells, which start at index 2 after the first
        // merge.
        for (iCol = 2; iCol < t2.ColumnCount; iCol++)
        {
          t2.Rows[0].MergeCells(iCol, iCol + 1);
          RemoveEmptyParagraphsFrom(t2.Rows[0].Cells[iCol]);

          t2.Rows[1].MergeCells(iCol, iCol + 1);
          RemoveEmptyParagraphsFrom(t2.Rows[1].Cells[iCol]);
        }

         // Summary rows merge from index 1, so each mode's caption spans that mode's two columns.
         for (iCol = 1; iCol < t2.ColumnCount; iCol++)
         {
           t2.Rows[t2.RowCount - 2].MergeCells(iCol, iCol + 1);
           RemoveEmptyParagraphsFrom(t2.Rows[t2.RowCount - 2].Cells[iCol]);

           t2.Rows[t2.RowCount - 1].MergeCells(iCol, iCol + 1);
           RemoveEmptyParagraphsFrom(t2.Rows[t2.RowCount - 1].Cells[iCol]);
         }

        t2.AutoFit = AutoFit.Contents;

        // An empty paragraph separates this table from the next pair's table.
        Ddoc.InsertParagraph().Append("");
      }
    }

    /// <summary>
    /// Same pairing and row-sharing scheme as GetKinTable, but each mode takes three columns
    /// (relative angle, torque, potential energy) and three summary rows hold the captions of the
    /// largest angle, torque and energy. A pair needs 7 columns and a lone last mode 4.
    /// </summary>
    public void GetPotTable(DocX document)
    {
      DocX Ddoc = document;
      Table t1;

      if (_lFrequencies.Count == 0)
        return;

      int iColumns = 7;

      // Same role as in GetKinTable: the number of modes already written by earlier tables.
      int iMaxcountPotEnergies = 0;
      _lFrequencies.Max(f => f.PotentialEnergies.Count());
      int iRow = 0;

      for (int iDesign = 1; iDesign <= _lFrequencies.Count; iDesign += 2)
      {
        int countPotEnergies = _lFrequencies[iDesign - 1].PotentialEnergies.Count();

        int other = -1;
        if (iDesign < _lFrequencies.Count)  // not for the last one
          other = _lFrequencies[iDesign].PotentialEnergies.Count();

        if (_lFrequencies.Count % 2 == 1 && iDesign == _lFrequencies.Count)
          t1 = Ddoc.AddTable(10, iColumns -3);
        else
          t1 = Ddoc.AddTable(10, iColumns);

        t1.Alignment = Alignment.left;
        t1.AutoFit = AutoFit.Contents;
        t1.Design = TableDesign.TableGrid;
        Table t = Ddoc.InsertTable(t1);
        iRow = 4;
        int iCol = 0;

        t.Rows[0].Cells[iCol].Paragraphs.First().Append("Mode").Bold().FontSize(9);
        t.Rows[1].Cells[iCol].Paragraphs.First().Append("Frequency").Bold().FontSize(9);
        t.Rows[1].Cells[iCol].InsertParagraph();
        t.Rows[1].Cells[iCol].Paragraphs[1].Append("[rpm]").Bold().FontSize(9);
        t.Rows[2].Cells[iCol].Paragraphs.First().Append("Element").Bold().FontSize(9);

        int iStop = 1;
        foreach (Frequency f in _lFrequencies)
        {
          if (iStop <= iMaxcountPotEnergies)
          {
            iStop++;
            continue;
          }
          
          // iCol is 0 for the first mode and 3 for the second, so the heading lands in column 1 or
          // 4.
          var pHeading = t.Rows[0].Cells[iCol + 1].Paragraphs.First();
          pHeading.Alignment = Alignment.center;
          pHeading.Append(iStop.ToString()).Bold().FontSize(9);

          t.Rows[0].Cells[iCol + 1].VerticalAlignment = VerticalAlignment.Center;

          var p2 = t.Rows[1].Cells[iCol + 1].Paragraphs.First();
          p2.Append(Math.Round(f.Value * 60, 2).ToString()).Bold().FontSize(9);
          p2.Alignment = Alignment.center;
          t.Rows[1].Cells[iCol + 1].VerticalAlignment = VerticalAlignment.Center;


          t.Rows[2].Cells[iCol + 1].Paragraphs.First().Append("Rel. Angle").Bold().FontSize(9);
          t.Rows[2].Cells[iCol + 2].Paragraphs.First().Append("Torque").Bold().FontSize(9); 
          t.Rows[2].Cells[iCol + 3].Paragraphs.First().Append("Pot. Energy").Bold().FontSize(9);
          t.Rows[3].Cells[iCol + 1].Paragraphs.First().Append("rad").FontSize(9);
          t.Rows[3].Cells[iCol + 2].Paragraphs.First().Append("Nm").FontSize(9);
          t.Rows[3].Cells[iCol + 3].Paragraphs.First().Append("(normalized)").Italic().FontSize(9);

          // Each maximum flags only the first energy holding it; dMaxAngle is also passed to
          // AppendRow as the divisor for the shown angles.
          double dMaxAngle =0;
          double dMaxTorque =0;
          double dMaxPotEnergy =0;
          if (f.PotentialEnergies.Count > 0)
          {
            dMaxAngle = f.PotentialEnergies.Max(e => e.Angle);
            f.PotentialEnergies.Where(e => e.Angle == dMaxAngle).First().IsMaxAngle = true;

            dMaxTorque = f.PotentialEnergies.Max(e => e.Torque);
            f.PotentialEnergies.Where(e => e.Torque == dMaxTorque).First().IsMaxTorque = true;

            dMaxPotEnergy = f.PotentialEnergies.Max(e => e.EnergyValue);
            f.PotentialEnergies.Where(e => e.EnergyValue == dMaxPotEnergy).First().IsMaxEnergy = true;
          }

          iRow = 4;
          foreach (PotEnergy energy in f.PotentialEnergies)
          {
            // Second mode: same row-sharing as in the kinetic table, matched on Ident and Caption.
            if (iStop != 0 && (iStop % 2 == 0))
            {
              var lFrequency = _lFrequencies[iDesign - 1].PotentialEnergies.Where( s => s.RowNumber == iRow);
              var lCurrentFrequency = f.PotentialEnergies.Where( s => s.RowNumber == iRow);

              
              if (lFrequency.Count() == 0 && lCurrentFrequency.Count() == 0)
              {
                t.Rows[iRow].Cells[0].Paragraphs.First().Append(energy.Caption).FontSize(9);
                AppendRow(t, iRow, iCol, energy, dMaxAngle, dMaxPotEnergy); // beginning in first column
                energy.RowNumber = iRow; // save row number
                iRow++;
              }
              else
              {
                // search for an existing element with same name
                 lFrequency = _lFrequencies[iDesign - 1].PotentialEnergies.Where ( s => (s.Ident == energy.Ident) && (s.Caption == energy.Caption));
                
                 if (lFrequency.Count() > 0) // an existing element is found
                 {
                   AppendRow(t
                            ,lFrequency.First().RowNumber
                            ,iCol
                            ,energy, dMaxAngle, dMaxPotEnergy); // beginning in first column

                   energy.RowNumber = lFrequency.First().RowNumber; // save row number
                 }
                 else if (lCurrentFrequency.Count() == 0 && !_lFrequencies[iDesign - 1].PotentialEnergies.Any(s => s.RowNumber == iRow))
                 {
                   AppendRow(t, iRow ,iCol, energy, dMaxAngle, dMaxPotEnergy); // beginning in first column
                   
                   energy.RowNumber = iRow; // save row number
                 }
                 else // no existing element is found => create new row
                 {
                   // With three summary rows kept free, the appended row leaves the new data row
                   // at RowCount-4.
                   t.InsertRow();
                   t.Rows[t.RowCount - 4].Cells[0].Paragraphs.First().Append(energy.Caption).FontSize(9);

                   AppendRow(t
                              ,t.RowCount - 4
                              ,iCol
                              ,energy, dMaxAngle, dMaxPotEnergy); // beginning in first column

                   energy.RowNumber = t.RowCount - 4; // save row number
                 }
              }
            }

            else
            {
              t.Rows[iRow].Cells[0].Paragraphs.First().Append(energy.Caption).FontSize(9);

              AppendRow(t, iRow, iCol, energy, dMaxAngle, dMaxPotEnergy);
              energy.RowNumber = iRow;  // save row number
              iRow++;
            }
            // Keeps three rows free for the summary: with 10 rows, writing row 7 makes iRow 8, so
            // a row is added and rows 8 to 10 remain free.
            if (iRow >= t.RowCount - 2)
              t.InsertRow();
          }

          // Three columns per mode, so the second mode's values start at column 4.
          iCol +=3;

          if (iStop != 0 && (iStop % 2 == 0))
          {
            iMaxcountPotEnergies = iStop;
            break;
          }

          iStop++;
        }

        // The summary uses the last three rows as they are now, after any rows added above.
        t.Rows[t.RowCount - 3].Cells[0].Paragraphs.First().Append("Max. Angle").FontSize(9).Color(System.Drawing.Color.Blue);
        t.Rows[t.RowCount - 2].Cells[0].Paragraphs.First().Append("Max. Torque").FontSize(9).Color(System.Drawing.Color.DarkGreen);
        t.Rows[t.RowCount -1].Cells[0].Paragraphs.First().Append("Max. Energy").FontSize(9).Color(System.Drawing.Color.Red);

        var lMaxAngle = _lFrequencies[iDesign- 1].PotentialEnergies.Where( e=> e.IsMaxAngle).Select( e=> e.Caption);
        t.Rows[t.RowCount - 3].Cells[1].Paragraphs.First().Append(lMaxAngle.DefaultIfEmpty("-").First()).FontSize(9).Color(System.Drawing.Color.Blue);

        var lMaxTorque = _lFrequencies[iDesign - 1].PotentialEnergies.Where(e => e.IsMaxTorque).Select(e => e.Caption);
        t.Rows[t.RowCount - 2].Cells[1].Paragraphs.First().Append(lMaxTorque.DefaultIfEmpty("-").First()).FontSize(9).Color(System.Drawing.Color.DarkGreen);

        var lMaxEnergy = _lFrequencies[iDesign - 1].PotentialEnergies.Where(e => e.IsMaxEnergy).Select(e => e.Caption);
        t.Rows[t.RowCount - 1].Cells[1].Paragraphs.First().Append(lMaxEnergy.DefaultIfEmpty("-").First()).FontSize(9).Color(System.Drawing.Color.Red);
 

        // The second mode's captions go to column 4, its first column before the merges below;
        // DefaultIfEmpty writes "-" when nothing is flagged.
        if (iDesign < _lFrequencies.Count())
        {
           lMaxAngle = _lFrequencies[iDesign].PotentialEnergies.Where( e=> e.IsMaxAngle).Select( e=> e.Caption);
           t.Rows[t.RowCount - 3].Cells[iColumns - 3].Paragraphs.First().Append(lMaxAngle.DefaultIfEmpty("-").First()).FontSize(9).Color(System.Drawing.Color.Blue);
           lMaxTorque = _lFrequencies[iDesign].PotentialEnergies.Where(e => e.IsMaxTorque).Select(e => e.Caption);
           t.Rows[t.RowCount - 2].Cells[iColumns - 3].Paragraphs.First().Append(lMaxTorque.DefaultIfEmpty("-").First()).FontSize(9).Color(System.Drawing.Color.DarkGreen);
           lMaxEnergy = _lFrequencies[iDesign].PotentialEnergies.Where(e => e.IsMaxEnergy).Select(e => e.Caption);
           t.Rows[t.RowCount - 1].Cells[iColumns - 3].Paragraphs.First().Append(lMaxEnergy.DefaultIfEmpty("-").First()).FontSize(9).Color(System.Drawing.Color.Red);
        }


        // Heading cells span each mode's three columns; after merging 1 to 3, index 2 is the
        // second mode's first column.
        t.Rows[0].MergeCells(1, 3);
        t.Rows[1].MergeCells(1, 3);

        RemoveEmptyParagraphsFrom(t.Rows[0].Cells[1]);
        RemoveEmptyParagraphsFrom(t.Rows[1].Cells[1]);

        for (iCol = 2; iCol < t.ColumnCount; iCol++)
        {
          t.Rows[0].MergeCells(iCol, iCol + 2);
          RemoveEmptyParagraphsFrom(t.Rows[0].Cells[iCol]);

          t.Rows[1].MergeCells(iCol, iCol + 2);
          RemoveEmptyParagraphsFrom(t.Rows[1].Cells[iCol]);
        }

         // Each of the three summary rows gets one merged caption cell per mode.
         for (iCol = 1; iCol < t.ColumnCount; iCol++)
         {
           t.Rows[t.RowCount - 3].MergeCells(iCol, iCol + 2);
           RemoveEmptyParagraphsFrom(t.Rows[t.RowCount - 3].Cells[iCol]);

           t.Rows[t.RowCount - 2].MergeCells(iCol, iCol + 2);
           RemoveEmptyParagraphsFrom(t.Rows[t.RowCount - 2].Cells[iCol]);

           t.Rows[t.RowCount - 1].MergeCells(iCol, iCol + 2);
           RemoveEmptyParagraphsFrom(t.Rows[t.RowCount - 1].Cells[iCol]);
         }

        t.AutoFit = AutoFit.Contents;
        Ddoc.InsertParagraph().Append("");
      }
    }

    /// <summary>
    /// Writes one potential energy into the three columns after iCol, coloring a value when its
    /// IsMax flag is set, in the same color as the matching summary row.
    /// </summary>
    private void AppendRow(Table t1, int iRow, int iCol, PotEnergy energy, double dMaxAngle, double dMaxPotEnergy)
    {
      // With a zero maximum angle the divisions below would yield infinity or NaN, so dashes are
      // written instead.
      if (dMaxAngle == 0) // table to avoid exception
      {
        t1.Rows[iRow].Cells[iCol + 1].Paragraphs.First().Append("-").FontSize(9);
        t1.Rows[iRow].Cells[iCol + 2].Paragraphs.First().Append("-").FontSize(9);
      }
      else
      {
        // Angles are shown relative to the mode's largest angle, e.g. 0.02 with a maximum of 0.05
        // shows 0.4, and the maximum itself shows 1.
        if (energy.IsMaxAngle)
          t1.Rows[iRow].Cells[iCol + 1].Paragraphs.First().Append(Helper.FormatValue(energy.Angle / dMaxAngle)).FontSize(9).Color(System.Drawing.Color.Blue);
        else
          t1.Rows[iRow].Cells[iCol + 1].Paragraphs.First().Append(Helper.FormatValue(energy.Angle / dMaxAngle)).FontSize(9);

        if (energy.IsMaxTorque)
          t1.Rows[iRow].Cells[iCol + 2].Paragraphs.First().Append(Helper.FormatValue(Helper.KindOfColumn.Torque, energy.Torque / dMaxAngle)).FontSize(9).Color(System.Drawing.Color.DarkGreen);
        else
         t1.Rows[iRow].Cells[iCol + 2].Paragraphs.First().Append(Helper.FormatValue(Helper.KindOfColumn.Torque, energy.Torque/dMaxAngle)).FontSize(9);
      }

      // The energy column is written as stored, without dividing by a maximum.
      if (energy.IsMaxEnergy)
       t1.Rows[iRow].Cells[iCol + 3].Paragraphs.First().Append(Helper.FormatValue(Helper.KindOfColumn.Energy, energy.EnergyValue)).FontSize(9).Color(System.Drawing.Color.Red);
      else
       t1.Rows[iRow].Cells[iCol + 3].Paragraphs.First().Append(Helper.FormatValue(Helper.KindOfColumn.Energy, energy.EnergyValue)).FontSize(9);
    }

    /// <summary>
    /// Writes deviation and kinetic energy as stored into the two columns after iCol, in blue or
    /// red when the energy holds the mode's maximum.
    /// </summary>
    private void AppendRow(Table t1, int iRow, int iCol, KinEnergy energy)
    {
       if (energy.IsMaxDeviation)
         t1.Rows[iRow].Cells[iCol + 1].Paragraphs.First().Append(Helper.FormatValue(energy.Deviation)).FontSize(9).Color(System.Drawing.Color.Blue);
       else
         t1.Rows[iRow].Cells[iCol + 1].Paragraphs.First().Append(Helper.FormatValue(energy.Deviation)).FontSize(9);

       if (energy.IsMaxEnergy)
         t1.Rows[iRow].Cells[iCol + 2].Paragraphs.First().Append(Helper.FormatValue(energy.EnergyValue)).FontSize(9).Color(System.Drawing.Color.Red);
       else
        t1.Rows[iRow].Cells[iCol + 2].Paragraphs.First().Append(Helper.FormatValue(energy.EnergyValue)).FontSize(9);
    }

    /// <summary>
    /// Works on the cell's raw XML. For each direct w:p child, empty pPr children are removed
    /// first, so a paragraph that had only empty properties becomes empty and can be removed as
    /// well.
    /// </summary>
    private static void RemoveEmptyParagraphsFrom(DocXElement cell)
    {
      // (https://stackoverflow.com/questions/25633561/docx-deleted-cell-wont-be-deleted)

      var pElements = cell.Xml.Elements().Where(e => e.Name.LocalName == "p").ToList();
      // The paragraphs were copied into a list first, so removing them inside this loop does not
      // disturb the enumeration.
      foreach (var pElement in pElements)
      {
        var pPrElements = pElement.Elements().Where(a => a.Name.LocalName == "pPr").ToList();
        foreach (var pPrElement in pPrElements)
        {
          if (pPrElement.IsEmpty)
            pPrElement.Remove(); // remove the only child non-Text element
        }

        // A paragraph is removed only while its parent has more than one child node, so it is
        // never removed while it is the parent's only node.
        if (pElement.IsEmpty && (pElement.Parent.Nodes().Count() > 1))
          pElement.Remove(); // remove the entire paragraph;
      }
    }

    /// <summary>
    /// Reads the parent identifier of the energy's owner and hands it on; the dynamic argument
    /// picks the overload at run time.
    /// </summary>
    private string IsStifness(dynamic energy)
    {
      return IsStifness(energy.Owner.Parent.Ident);
    }

    /// <summary>
    /// Returns its input unchanged, so the callers' Length &gt; 0 checks only drop empty
    /// identifiers.
    /// </summary>
    private string IsStifness(string ident)
    {
      string id = ident;
      
      return id;
    }
  }
}
