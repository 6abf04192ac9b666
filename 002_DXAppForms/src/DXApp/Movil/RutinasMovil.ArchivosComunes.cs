/*
 * Builds the parameter data for a mobile device and writes it out as semicolon-separated text
 * files. GenerarParametroAutomatico rebuilds, for one establishment, the ordered TorosMovil,
 * ResponsablesMovil and LotesMovil rows in the database. GeneraArchivosComunes then writes each
 * reference list to its own "PREFIX-" + BDMovil + ".TXT" file under one folder. Most writers go
 * through EscribirArchivoMovil, which quotes every field and uses Windows-1252, while grupos.txt
 * is written on its own in UTF-8. GeneraArchivoParticipantesMovil reads back the TorosMovil and
 * ResponsablesMovil rows, so it reflects whatever GenerarParametroAutomatico last stored.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;


namespace DXApp.Movil
{
  public static partial class RutinasMovil
  {
    /// <summary>
    /// Replaces this establishment's device lists with bulls and staff seen in records from the
    /// last two years and with its active lots. Each block deletes the old rows and commits, then
    /// inserts the new ones and commits. Every SaveChanges is its own commit, so an exception part
    /// way leaves the earlier tables already rewritten.
    /// </summary>
    public static void GenerarParametroAutomatico(int EstId)
    {
      // Start of the inclusive window; each query also caps Fecha at the current time, so
      // future-dated records are left out.
      DateTime ffin = DateTime.Now.AddYears(-2);

      // Position counter shared by the bull and staff blocks and reset to 1 only before the lots.
      int nroorden = 1;
      using (var db = ConexionActual.CrearDbContext())
      {
        //Quedarse con animales servidores
        db.TorosMovil.RemoveRange(db.TorosMovil.Where(x => x.EstablecimientoId == EstId).ToList());
        db.SaveChanges();
        List<ToroMovil> tor = new List<ToroMovil>();
        // Distinct bulls that have a service in the window; entries with no ToroId are excluded,
        // and list positions follow the order the query returns.
        var toros = db.Servicios.Include(x => x.Toro).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.ToroId != null).Select(x => x.Toro).Distinct().ToList();
        foreach (var item in toros)
        {
          ToroMovil t = new ToroMovil();
          t.AnimalId = item.AnimalId;
          t.EstablecimientoId = EstId;
          // Bulls get positions 1, 2, 3 and so on in list order.
          t.NroOrdenMovil = nroorden;
          nroorden++;
          tor.Add(t);
        }
        db.TorosMovil.AddRange(tor);
        db.SaveChanges();
        //Quedarse con responsables
        db.ResponsablesMovil.RemoveRange(db.ResponsablesMovil.Where(x => x.EstablecimientoId == EstId).ToList());
        db.SaveChanges();
        List<ResponsableMovil> resp = new List<ResponsableMovil>();
        // Staff are gathered from services, tactos, sanitary events and births, each limited to
        // the same window and to non-null ResponsableId.
        var respServs = db.Servicios.Include(x => x.Responsable).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.ResponsableId != null).Select(x => x.Responsable).Distinct().ToList();
        var respTactos = db.Tactos.Include(x => x.Responsable).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.ResponsableId != null).Select(x => x.Responsable).Distinct().ToList();
        var respEvSanit = db.EvSanitarios.Include(x => x.Responsable).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.ResponsableId != null).Select(x => x.Responsable).Distinct().ToList();
        var respPartos = db.Partos.Include(x => x.Responsable).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.ResponsableId != null).Select(x => x.Responsable).Distinct().ToList();
        // Union drops repeated staff across the four lists; entities loaded by one context come
        // back as the same object for the same key, so each person appears once.
        var todos = respTactos.Union(respEvSanit).Union(respServs).Union(respPartos).Distinct().ToList();
        foreach (var item in todos)
        {
          ResponsableMovil t = new ResponsableMovil();
          t.ResponsableId = item.ResponsableId;
          t.EstablecimientoId = EstId;
          // The counter is not reset here, so with three bulls the first staff row gets position
          // 4.
          t.NroOrdenMovil = nroorden;
          nroorden++;
          resp.Add(t);
        }
        db.ResponsablesMovil.AddRange(resp);
        db.SaveChanges();
        //Quedarse con los lotes en orden de numero
        db.LotesMovil.RemoveRange(db.LotesMovil.Where(x => x.EstablecimientoId == EstId)).ToList();
        db.SaveChanges();
        // Only active lots of this establishment, ordered by Numero, so lot 3 is placed before lot
        // 10.
        var lotesEst = db.Lotes.Where(x => x.Activo == true && x.EstablecimientoId == EstId).OrderBy(x => x.Numero).ToList();
        List<LotesMovil> lotes = new List<LotesMovil>();
        // Lot positions start again at 1, independent of the bull and staff numbering.
        nroorden = 1;
        foreach (var item in lotesEst)
        {
          LotesMovil t = new LotesMovil();
          t.LoteId = item.LoteId;
          t.EstablecimientoId = EstId;
          t.NroOrdenMovil = nroorden;
          nroorden++;
          lotes.Add(t);
        }
        db.LotesMovil.AddRange(lotes);
        db.SaveChanges();
      }
    }

    /// <summary>
    /// Writes grupos.txt with a two-column header and one quoted code and name row per entry in
    /// gruposMovil.
    /// </summary>
    public static void GeneraArchivoGruposMovil(string DirMovil)
    {
      string pathFinal = System.IO.Path.Combine(DirMovil, "grupos.txt");
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      // The file was just deleted, so append mode starts a new file; this one is UTF-8, unlike the
      // Windows-1252 parameter files.
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, true, Encoding.UTF8))
      {
        file.WriteLine($"\"idgrupo\";\"nombre\"");
        foreach (var item in gruposMovil)
        {
          file.WriteLine($"\"{item.Codigo}\";\"{item.Nombre}\"");
        }
      }
    }

    /// <summary>
    /// Writes every common reference file into one folder, one after another. An exception in any
    /// writer stops the rest, and files already written stay on disk.
    /// </summary>
    public static void GeneraArchivosComunes(string genericaPath)
    {
      
      
      GeneraArchivoTiposPartoMovil(genericaPath);
      GeneraArchivoTiposMedicamentosMovil(genericaPath);
      GeneraArchivoTiposAbortosMovil(genericaPath);
      GeneraArchivoTiposSemenMovil(genericaPath);
      GeneraArchivoTiposServiciosMovil(genericaPath);
      GeneraArchivoTiposDescartesMovil(genericaPath);
      GeneraArchivoTiposPreniezMovil(genericaPath);
      GeneraArchivoTiposEventoMovil(genericaPath);
      GeneraArchivoMotivosDescarteMovil(genericaPath);
      GeneraArchivoTratamientosUbreMovil(genericaPath);
      GeneraArchivoTratamientosPataMovil( genericaPath);
      GeneraArchivoTratamientosVariosMovil(genericaPath);
      GeneraArchivoMedicamentosMovil(genericaPath);
      GeneraArchivoDiagnosticosUbreMovil(genericaPath);
      GeneraArchivoDiagnosticosPataMovil(genericaPath);
      GeneraArchivoDiagnosticosVariosMovil(genericaPath);
      GeneraArchivoDiagnosticosMovil(genericaPath);
      GeneraArchivoMotivosNoServiciosMovil(genericaPath);
      GeneraArchivoAccionesMovil(genericaPath);
      GeneraArchivoMetodosMovil(genericaPath);
      GeneraArchivoAtributosMovil( genericaPath);
      GeneraArchivoMotivosNoControlMovil(genericaPath);
      GeneraArchivoBacteriasMovil( genericaPath);
      GeneraArchivoGruposDiagnosticosMovil(genericaPath);
   
      GeneraArchivoParticipantesMovil(genericaPath);
    }

   

    #region PARAMETROS

    /// <summary>
    /// Writes TIPOSPARTO-&lt;BDMovil&gt;.TXT with one row per RepositorioParametros.TiposParto
    /// entry; the type files that follow repeat this layout.
    /// </summary>
    public static void GeneraArchivoTiposPartoMovil(string genericaPath)
    {
      // With BDMovil "X" the name is TIPOSPARTO-X.TXT, so each database value gets its own file in
      // the same folder.
      string comunArch = "TIPOSPARTO-" + BDMovil.ToString() + ".TXT";
      string pathFinal = System.IO.Path.Combine(genericaPath, comunArch);
      string aux = "";
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      // Windows-1252 with append off, so the file holds only the rows of this run.
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        file.WriteLine($"\"idtipo\";\"iddb\";\"nombre\"");

        foreach (var tc in RepositorioParametros.TiposParto)
        {
          // A code is appended in parentheses: description "A" with Codigo 5 becomes "A(5)", and
          // without a code only "A" is written.
          if (tc.Codigo.HasValue)
            aux = tc.Descripcion + "(" + tc.Codigo.ToString() + ")";
          else
            aux = tc.Descripcion;
          // Each row carries the record id, BDMovil and the display name, each wrapped in double
          // quotes and separated by ";".
          file.WriteLine($"\"{tc.TipoPartoId}\";\"{BDMovil}\";\"{aux}\"");
        }
      }

    }

    /// <summary>
    /// Same layout as the TIPOSPARTO file, with rows from TiposMedicamento keyed by
    /// TipoMedicamentoId.
    /// </summary>
    public static void GeneraArchivoTiposMedicamentosMovil(string genericaPath)
    {
      string comunArch = "TIPOSMEDICAMENTOS-" + BDMovil.ToString() + ".TXT";
      string pathFinal = System.IO.Path.Combine(genericaPath, comunArch);
      string aux = "";
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        file.WriteLine($"\"idtipo\";\"iddb\";\"nombre\"");

        foreach (var tc in RepositorioParametros.TiposMedicamento)
        {
          if (tc.Codigo.HasValue)
            aux = tc.Descripcion + "(" + tc.Codigo.ToString() + ")";
          else
            aux = tc.Descripcion;
          file.WriteLine($"\"{tc.TipoMedicamentoId}\";\"{BDMovil}\";\"{aux}\"");
        }
      }

    }

    /// <summary>
    /// Same layout, with rows from TiposAborto keyed by TipoAbortoId.
    /// </summary>
    public static void GeneraArchivoTiposAbortosMovil(string genericaPath)
    {
      string comunArch = "TIPOSABORTOS-" + BDMovil.ToString() + ".TXT";
      string pathFinal = System.IO.Path.Combine(genericaPath, comunArch);
      string aux = "";
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        file.WriteLine($"\"idtipo\";\"iddb\";\"nombre\"");

        foreach (var tc in RepositorioParametros.TiposAborto)
        {
          if (tc.Codigo.HasValue)
            aux = tc.Descripcion + "(" + tc.Codigo.ToString() + ")";
          else
            aux = tc.Descripcion;
          file.WriteLine($"\"{tc.TipoAbortoId}\";\"{BDMovil}\";\"{aux}\"");
        }
      }

    }

    /// <summary>
    /// Same layout, with rows from TiposSemen keyed by TipoSemenId.
    /// </summary>
    public static void GeneraArchivoTiposSemenMovil(string genericaPath)
    {
      string comunArch = "TIPOSSEMEN-" + BDMovil.ToString() + ".TXT";
      string pathFinal = System.IO.Path.Combine(genericaPath, comunArch);
      string aux = "";
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        file.WriteLine($"\"idtipo\";\"iddb\";\"nombre\"");

        foreach (var tc in RepositorioParametros.TiposSemen)
        {
          if (tc.Codigo.HasValue)
            aux = tc.Descripcion + "(" + tc.Codigo.ToString() + ")";
          else
            aux = tc.Descripcion;
          file.WriteLine($"\"{tc.TipoSemenId}\";\"{BDMovil}\";\"{aux}\"");
        }
      }

    }

    /// <summary>
    /// Same layout, written to TIPOSSERVICIO, with rows from TiposServicio keyed by TipoServicioId.
    /// </summary>
    public static void GeneraArchivoTiposServiciosMovil(string genericaPath)
    {
      string comunArch = "TIPOSSERVICIO-" + BDMovil.ToString() + ".TXT";
      string pathFinal = System.IO.Path.Combine(genericaPath, comunArch);
      string aux = "";
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        file.WriteLine($"\"idtipo\";\"iddb\";\"nombre\"");

        foreach (var tc in RepositorioParametros.TiposServicio)
        {
          if (tc.Codigo.HasValue)
            aux = tc.Descripcion + "(" + tc.Codigo.ToString() + ")";
          else
            aux = tc.Descripcion;
          file.WriteLine($"\"{tc.TipoServicioId}\";\"{BDMovil}\";\"{aux}\"");
        }
      }

    }

    /// <summary>
    /// Same layout, written to TIPOSDESCARTE, with rows from TiposDescarte keyed by TipoDescarteId.
    /// </summary>
    public static void GeneraArchivoTiposDescartesMovil(string genericaPath)
    {
      string comunArch = "TIPOSDESCARTE-" + BDMovil.ToString() + ".TXT";
      string pathFinal = System.IO.Path.Combine(genericaPath, comunArch);
      string aux = "";
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        file.WriteLine($"\"idtipo\";\"iddb\";\"nombre\"");

        foreach (var tc in RepositorioParametros.TiposDescarte)
        {
          if (tc.Codigo.HasValue)
            aux = tc.Descripcion + "(" + tc.Codigo.ToString() + ")";
          else
            aux = tc.Descripcion;
          file.WriteLine($"\"{tc.TipoDescarteId}\";\"{BDMovil}\";\"{aux}\"");
        }
      }

    }

    /// <summary>
    /// Same layout, written to TIPOSPRENEZ, with rows from TiposPreñez keyed by TipoPreñezId.
    /// </summary>
    public static void GeneraArchivoTiposPreniezMovil(string genericaPath)
    {
      string comunArch = "TIPOSPRENEZ-" + BDMovil.ToString() + ".TXT";
      string pathFinal = System.IO.Path.Combine(genericaPath, comunArch);
      string aux = "";
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        file.WriteLine($"\"idtipo\";\"iddb\";\"nombre\"");

        foreach (var tc in RepositorioParametros.TiposPreñez)
        {
          if (tc.Codigo.HasValue)
            aux = tc.Descripcion + "(" + tc.Codigo.ToString() + ")";
          else
            aux = tc.Descripcion;
          file.WriteLine($"\"{tc.TipoPreñezId}\";\"{BDMovil}\";\"{aux}\"");
        }
      }
    }

    /// <summary>
    /// The event types are not read from the repository: six fixed rows with ids 1 to 6 are
    /// written.
    /// </summary>
    public static void GeneraArchivoTiposEventoMovil(string genericaPath)
    {

      string comunArch = "TIPOSEVENTOS-" + BDMovil.ToString() + ".TXT";
      string pathFinal = System.IO.Path.Combine(genericaPath, comunArch);
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        file.WriteLine($"\"idtipo\";\"iddb\";\"nombre\"");

        file.WriteLine($"\"{1}\";\"{BDMovil}\";\"{"Clinica"}\"");
        file.WriteLine($"\"{2}\";\"{BDMovil}\";\"{"Profilaxis"}\"");
        file.WriteLine($"\"{3}\";\"{BDMovil}\";\"{"Suplementos"}\"");
        file.WriteLine($"\"{4}\";\"{BDMovil}\";\"{"Desparacitados"}\"");
        file.WriteLine($"\"{5}\";\"{BDMovil}\";\"{"Castración"}\"");
        file.WriteLine($"\"{6}\";\"{BDMovil}\";\"{"Destete"}\"");

      }
    }

    /// <summary>
    /// Writes MEDICAME-&lt;BDMovil&gt;.TXT with active medicines only, in two passes, so ordered
    /// items come first.
    /// </summary>
    public static void GeneraArchivoMedicamentosMovil(string genericaPath)
    {
      string comunArch = "MEDICAME-" + BDMovil.ToString() + ".TXT";
      string pathFinal = System.IO.Path.Combine(genericaPath, comunArch);
      string aux = "";
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        file.WriteLine($"\"idmedicamento\";\"iddb\";\"nombre\"");
        // First pass: active medicines with a positive NroOrdenMovil, in that order. Items with 0
        // or a negative value match neither pass and are left out.
        List<Medicamento> meds = RepositorioParametros.Medicamentos.Where(x => x.Activo == true && x.NroOrdenMovil != null && x.NroOrdenMovil > 0).OrderBy(x => x.NroOrdenMovil).ToList();
        foreach (var m in meds)
        {
          if (m.Codigo.HasValue)
            aux = m.Descripcion + "(" + m.Codigo.ToString() + ")";
          else
            aux = m.Descripcion;
          file.WriteLine($"\"{m.MedicamentoId}\";\"{BDMovil}\";\"{aux}\"");
        }
        // Second pass: active medicines with no NroOrdenMovil, alphabetically by Descripcion,
        // placed after all ordered ones.
        meds = RepositorioParametros.Medicamentos.Where(x => x.Activo == true && x.NroOrdenMovil == null).OrderBy(x => x.Descripcion).ToList();
        foreach (var m in meds)
        {
          if (m.Codigo.HasValue)
            aux = m.Descripcion + "(" + m.Codigo.ToString() + ")";
          else
            aux = m.Descripcion;
          file.WriteLine($"\"{m.MedicamentoId}\";\"{BDMovil}\";\"{aux}\"");
        }
      }
    }

    /// <summary>
    /// Writes DIAGNO-&lt;BDMovil&gt;.TXT from active diagnoses, using the same two passes as the
    /// medicines file.
    /// </summary>
    public static void GeneraArchivoDiagnosticosMovil(string genericaPath)
    {
      string comunArch = "DIAGNO-" + BDMovil.ToString() + ".TXT";
      string pathFinal = System.IO.Path.Combine(genericaPath, comunArch);
      string aux = "";
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        file.WriteLine($"\"iddiagnostico\";\"iddb\";\"nombre\"");
        List<Diagnostico> meds = RepositorioParametros.Diagnosticos.Where(x => x.Activo == true && x.NroOrdenMovil != null && x.NroOrdenMovil > 0).OrderBy(x => x.NroOrdenMovil).ToList();
        foreach (var m in meds)
        {
          if (m.Codigo.HasValue)
            aux = m.Descripcion + "(" + m.Codigo.ToString() + ")";
          else
            aux = m.Descripcion;
          file.WriteLine($"\"{m.DiagnosticoId}\";\"{BDMovil}\";\"{aux}\"");
        }
        meds = RepositorioParametros.Diagnosticos.Where(x => x.Activo == true && x.NroOrdenMovil == null).OrderBy(x => x.Descripcion).ToList();
        foreach (var m in meds)
        {
          if (m.Codigo.HasValue)
            aux = m.Descripcion + "(" + m.Codigo.ToString() + ")";
          else
            aux = m.Descripcion;
          file.WriteLine($"\"{m.DiagnosticoId}\";\"{BDMovil}\";\"{aux}\"");
        }
      }
    }

    /// <summary>
    /// Writes one reference file: the header, then one row per item, each field quoted and
    /// separated by ";", in Windows-1252 like the other parameter files.
    /// </summary>
    private static void EscribirArchivoMovil(string genericaPath, string prefijo, string encabezado, IEnumerable<string[]> filas)
    {
      // Builds the name from the prefix, e.g. "BACTERIAS" with BDMovil "X" gives BACTERIAS-X.TXT.
      string pathFinal = System.IO.Path.Combine(genericaPath, prefijo + "-" + BDMovil + ".TXT");
      if (System.IO.File.Exists(pathFinal))
      {
        System.IO.File.Delete(pathFinal);
      }
      using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathFinal, false, Encoding.GetEncoding("Windows-1252")))
      {
        // The header is split on ';' and each column name is quoted, so "a;b" becomes "a";"b".
        file.WriteLine(string.Join(";", encabezado.Split(';').Select(c => "\"" + c + "\"")));
        foreach (var fila in filas)
        {
          // Row fields are written in array order, so every row must follow the header's column
          // order.
          file.WriteLine(string.Join(";", fila.Select(c => "\"" + c + "\"")));
        }
      }
    }

    /// <summary>
    /// Appends the code in parentheses only when it is present: ("A", 5) gives "A(5)" and ("A",
    /// null) gives "A".
    /// </summary>
    private static string NombreConCodigo(string descripcion, int? codigo)
    {
      return codigo.HasValue ? descripcion + "(" + codigo.ToString() + ")" : descripcion;
    }

    /// <summary>
    /// The items chosen for the device in the order set for it (FrmParametrizarMovil).
    /// </summary>
    private static IEnumerable<string[]> FilasMedicamentos(IEnumerable<int> ids)
    {
      // Lazy: ids with no matching medicine are skipped silently, and the others keep the order of
      // ids. Each id is found by a linear scan of Medicamentos.
      foreach (int id in ids)
      {
        Medicamento m = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == id);
        if (m != null) yield return new[] { m.MedicamentoId.ToString(), BDMovil, NombreConCodigo(m.Descripcion, m.Codigo) };
      }
    }

    /// <summary>
    /// Works like FilasMedicamentos but looks up Diagnosticos by DiagnosticoId, skipping ids that
    /// are not found.
    /// </summary>
    private static IEnumerable<string[]> FilasDiagnosticos(IEnumerable<int> ids)
    {
      foreach (int id in ids)
      {
        Diagnostico d = RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == id);
        if (d != null) yield return new[] { d.DiagnosticoId.ToString(), BDMovil, NombreConCodigo(d.Descripcion, d.Codigo) };
      }
    }

    /// <summary>
    /// The order comes from the MotivoDescarteMovil table, while names and codes come from the
    /// repository. Ids missing from the repository are dropped.
    /// </summary>
    public static void GeneraArchivoMotivosDescarteMovil(string genericaPath)
    {
      List<int> ids;
      // The context is disposed before the file is written, so no connection stays open during
      // disk I/O.
      using (var db = ConexionActual.CrearDbContext())
        ids = db.MotivoDescarteMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.MotivoDescarteId).ToList();
      EscribirArchivoMovil(genericaPath, "MOTIVOSDESCARTE", "idmotivo;iddb;nombre",
        ids.Select(id => RepositorioParametros.MotivoDescarte.FirstOrDefault(x => x.MotivoDescarteId == id)).Where(m => m != null)
          .Select(m => new[] { m.MotivoDescarteId.ToString(), BDMovil, NombreConCodigo(m.Descripcion, m.Codigo) }).ToList());
    }

    public static void GeneraArchivoTratamientosUbreMovil(string genericaPath)
    {
      List<int> ids;
      using (var db = ConexionActual.CrearDbContext())
        ids = db.MedicamentosUbreMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.MedicamentoId).ToList();
      // ToList runs every lookup before EscribirArchivoMovil deletes the old file, so a lookup
      // failure leaves the previous TRATUBRE file in place.
      EscribirArchivoMovil(genericaPath, "TRATUBRE", "idmedicamento;iddb;nombre", FilasMedicamentos(ids).ToList());
    }

    public static void GeneraArchivoTratamientosPataMovil(string genericaPath)
    {
      List<int> ids;
      using (var db = ConexionActual.CrearDbContext())
        ids = db.MedicamentosPataMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.MedicamentoId).ToList();
      // Same as the TRATUBRE file, but the order comes from MedicamentosPataMovil.
      EscribirArchivoMovil(genericaPath, "TRATPATA", "idmedicamento;iddb;nombre", FilasMedicamentos(ids).ToList());
    }

    public static void GeneraArchivoTratamientosVariosMovil(string genericaPath)
    {
      List<int> ids;
      using (var db = ConexionActual.CrearDbContext())
        ids = db.MedicamentosVarioMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.MedicamentoId).ToList();
      // Same as the TRATUBRE file, but the order comes from MedicamentosVarioMovil.
      EscribirArchivoMovil(genericaPath, "TRATVARIOS", "idmedicamento;iddb;nombre", FilasMedicamentos(ids).ToList());
    }

    public static void GeneraArchivoDiagnosticosUbreMovil(string genericaPath)
    {
      List<int> ids;
      using (var db = ConexionActual.CrearDbContext())
        ids = db.DiagnosticosUbreMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.DiagnosticoId).ToList();
      // Diagnoses in DiagnosticosUbreMovil order; lookups finish before the file is replaced.
      EscribirArchivoMovil(genericaPath, "DIAGUBRE", "iddiagnostico;iddb;nombre", FilasDiagnosticos(ids).ToList());
    }

    public static void GeneraArchivoDiagnosticosPataMovil(string genericaPath)
    {
      List<int> ids;
      using (var db = ConexionActual.CrearDbContext())
        ids = db.DiagnosticosPataMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.DiagnosticoId).ToList();
      // Same as the DIAGUBRE file, but the order comes from DiagnosticosPataMovil.
      EscribirArchivoMovil(genericaPath, "DIAGPATA", "iddiagnostico;iddb;nombre", FilasDiagnosticos(ids).ToList());
    }

    public static void GeneraArchivoDiagnosticosVariosMovil(string genericaPath)
    {
      List<int> ids;
      using (var db = ConexionActual.CrearDbContext())
        ids = db.DiagnosticosVarioMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.DiagnosticoId).ToList();
      // Same as the DIAGUBRE file, but the order comes from DiagnosticosVarioMovil.
      EscribirArchivoMovil(genericaPath, "DIAGVARIOS", "iddiagnostico;iddb;nombre", FilasDiagnosticos(ids).ToList());
    }

    /// <summary>
    /// Same two-pass order as the medicines file: positive NroOrdenMovil first, then those
    /// without one by description.
    /// </summary>
    public static void GeneraArchivoMotivosNoServiciosMovil(string genericaPath)
    {
      // A null NroOrdenMovil fails "> 0", so the two parts never overlap. There is no Activo
      // filter here, and the name is written without a code.
      var motivos = RepositorioParametros.MotivosNoServicio.Where(x => x.NroOrdenMovil > 0).OrderBy(x => x.NroOrdenMovil)
        .Concat(RepositorioParametros.MotivosNoServicio.Where(x => x.NroOrdenMovil == null).OrderBy(x => x.Descripcion));
      EscribirArchivoMovil(genericaPath, "MOTIVOSNOSERVICIO", "idmotivo;iddb;nombre",
        motivos.Select(m => new[] { m.MotivoNoServicioId.ToString(), BDMovil, m.Descripcion }).ToList());
    }

    /// <summary>
    /// Actions and rejections in the device order, under the IdMovil numbers they were given.
    /// </summary>
    public static void GeneraArchivoAccionesMovil(string genericaPath)
    {
      List<AccionMovil> lista;
      using (var db = ConexionActual.CrearDbContext())
        lista = db.AccionesMovil.Include(x => x.Accion).Include(x => x.Rechazo).OrderBy(x => x.NroOrdenMovil).ToList();
      // Rows with neither an action nor a rejection are skipped. When both are set, the action
      // wins. The fourth column is the entry's Grupo.
      EscribirArchivoMovil(genericaPath, "ACCIONES", "idaccion;iddb;nombre;grupo",
        lista.Where(a => a.Accion != null || a.Rechazo != null).Select(a => a.Accion != null
          ? new[] { a.Accion.IdMovil.ToString(), BDMovil, NombreConCodigo(a.Accion.Detalle, a.Accion.Codigo), a.Grupo.ToString() }
          : new[] { a.Rechazo.IdMovil.ToString(), BDMovil, NombreConCodigo(a.Rechazo.Detalle, a.Rechazo.Codigo), a.Grupo.ToString() }).ToList());
    }

    public static void GeneraArchivoMetodosMovil(string genericaPath)
    {
      // All exam methods in repository order, keyed by MetodoExamenGenitalId.
      EscribirArchivoMovil(genericaPath, "METODOS", "idmetodo;iddb;nombre",
        RepositorioParametros.MetodoDeExamenGenital.Select(m => new[] { m.MetodoExamenGenitalId.ToString(), BDMovil, m.Descripcion }).ToList());
    }

    public static void GeneraArchivoAtributosMovil(string genericaPath)
    {
      // Only active service attributes are written, with their code appended when present.
      EscribirArchivoMovil(genericaPath, "ATRIBUTOS", "idatributo;iddb;nombre",
        RepositorioParametros.AtributosServicio.Where(x => x.Activo).Select(a => new[] { a.AtributoId.ToString(), BDMovil, NombreConCodigo(a.Descripcion, a.Codigo) }).ToList());
    }

    /// <summary>
    /// No list of these reasons is kept in the database, so the file carries only its header
    /// and the device offers none.
    /// </summary>
    public static void GeneraArchivoMotivosNoControlMovil(string genericaPath)
    {
      // The file is still deleted and recreated, so an older copy with rows is replaced by a
      // header-only one.
      EscribirArchivoMovil(genericaPath, "MOTIVOSNOCONTROL", "idmotivo;iddb;nombre", new List<string[]>());
    }

    public static void GeneraArchivoBacteriasMovil(string genericaPath)
    {
      // All bacteria in repository order, written without codes.
      EscribirArchivoMovil(genericaPath, "BACTERIAS", "idbacteria;iddb;nombre",
        RepositorioParametros.Bacterias.Select(b => new[] { b.BacteriaId.ToString(), BDMovil, b.Descripcion }).ToList());
    }

    public static void GeneraArchivoGruposDiagnosticosMovil(string genericaPath)
    {
      // All diagnosis groups in repository order, keyed by GrupoDiagnosticoId.
      EscribirArchivoMovil(genericaPath, "GRUPOSDIAGNOSTICOS", "idgrupo;iddb;nombre",
        RepositorioParametros.GruposDiagnosticos.Select(g => new[] { g.GrupoDiagnosticoId.ToString(), BDMovil, g.Descripcion }).ToList());
    }

    /// <summary>
    /// The bulls (T) and staff (R) each establishment shows on the device, in the order set for
    /// it; idestab is the establishment's IdMovil as in ESTAB.TXT.
    /// </summary>
    public static void GeneraArchivoParticipantesMovil(string genericaPath)
    {
      List<string[]> filas = new List<string[]>();
      using (var db = ConexionActual.CrearDbContext())
      {
        // Only establishments with an IdMovil take part; those with no bull or staff rows add
        // nothing.
        var establecimientos = db.Establecimientos.Where(x => x.IdMovil != null).ToList();
        foreach (var est in establecimientos)
        {
          // D3 pads to at least three digits: IdMovil 7 gives "007", and 1234 stays "1234".
          string idEstab = string.Format("{0:D3}", est.IdMovil);
          // Bulls are written before staff for each establishment, each in its own NroOrdenMovil
          // order. Both navigations are included because their RP and Nombre are read for the name
          // column.
          foreach (var t in db.TorosMovil.Include(x => x.Toro).Where(x => x.EstablecimientoId == est.EstablecimientoId).OrderBy(x => x.NroOrdenMovil).ToList())
            filas.Add(new[] { idEstab, t.AnimalId.ToString(), BDMovil, t.Toro.RP, "T" });
          foreach (var r in db.ResponsablesMovil.Include(x => x.Responsable).Where(x => x.EstablecimientoId == est.EstablecimientoId).OrderBy(x => x.NroOrdenMovil).ToList())
            filas.Add(new[] { idEstab, r.ResponsableId.ToString(), BDMovil, r.Responsable.Nombre, "R" });
        }
      }
      // The rows were all built while the context was open, so writing only starts after every
      // query has succeeded.
      EscribirArchivoMovil(genericaPath, "PARTICIPANTES", "idestab;idparticipante;iddb;nombre;tipo", filas);
    }

    #endregion

  }
}
