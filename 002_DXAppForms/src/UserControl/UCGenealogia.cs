/*
 * Shows a four-generation pedigree for one animal as a grid of labels, and opens the stored record
 * of a relative when its label is double-clicked. Assigning Animal does all the work. It opens one
 * data context and walks up through parents, grandparents and great-grandparents. Stored ids are
 * followed first; otherwise free-text parent names are matched against other animals. It then
 * writes one identifier per relative into its label. The resolved relatives are kept in fields
 * that ConsultarGenealogia reads on double-click: padre and abuelo labels open FrmFichaToroNEW,
 * the madre and abuela labels open FrmFichaAnimalNEW.
 */
using CDatos.Interfaces;using DXApp.Forms.GestionAnimales;using DXApp.Forms.GestionAnimalesToros;using Negocio.Clases;using System;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Data.Entity;using System.Drawing;using System.Linq;using System.Text;using System.Threading.Tasks;using System.Windows.Forms;
namespace DXApp.Forms.UserControl {
	/// <summary>
	/// Descripción breve de UCGenealogia.
	/// </summary>
	public class UCGenealogia : System.Windows.Forms.UserControl {
		/// <summary>
		/// Backing field for Animal. Only the property setter reloads the pedigree, so writing this
		/// field directly leaves the labels and cached relatives describing the previous animal.
		/// </summary>
		private CDatos.Interfaces.IAnimal animal;
		/// <summary>
		/// Each assignment reruns every query and rewrites every label, even when the same animal
		/// is assigned again; null just clears the grid.
		/// </summary>
		public IAnimal Animal {
			get { return animal; }
			set { animal = value;
				// Every label is blanked first, so a relative that cannot be resolved below shows
				// a single space instead of the previous animal's value.
				this.sliPrincipal.Text = " ";
				this.sliPadre.Text = " ";
				this.sliMadre.Text = " ";
				this.sliAbueloPorPadre.Text = " ";
				this.sliAbuelaPorPadre.Text = " ";
				this.sliAbueloPorMadre.Text = " ";
				this.sliAbuelaPorMadre.Text = " ";
				this.sliBisAbuelaMadre.Text = " ";
				this.sliBisAbueloMadre.Text = " ";
				this.sliBisAbueloPadre.Text = " ";
				this.sliBisAbuelaPadre.Text = " ";
				// Parent, grandparent and great-grandparent fields are cleared so a double-click cannot
				// open a relative left over from the previous animal.
				this.madre = null;
				this.padre = null;
				this.AbuelaPorMadre = null;
				this.AbueloPorMadre = null;
				this.AbuelaPorPadre = null;
				this.AbueloPorPadre = null;
				this.BisAbuelaPorPadre = null;
				this.BisAbueloPorPadre = null;
				this.BisAbueloPorMadre = null;
				this.BisAbuelaPorMadre = null;
				// Hold uppercased free-text parent names, taken from the X fields, for relatives
				// that have no stored id. They serve both as search keys and as label text when no
				// record is found. An empty string means nothing is known, which the later != ""
				// checks rely on.
				string sAbuelaPorMadreX = "";
				string sAbueloPorMadreX = "";
				string sAbuelaPorPadreX = "";
				string sAbueloPorPadreX = "";
				string sBisAbueloPorMadreX = "";
				string sBisAbuelaPorMadreX = "";
				string sBisAbueloPorPadreX = "";
				string sBisAbuelaPorPadreX = "";
				// A null animal skips every query and falls to the final branch that leaves all
				// labels blank.
				if (animal != null) {
					// One context serves every lookup and is disposed when the block ends; the
					// animal objects kept in the relative fields are still used after that, for
					// display and for the detail forms.
					using (var db = CDatos.ConexionActual.CrearDbContext()) {
						// Mother by stored id, loaded together with Descartes and LoteActual.
						// First is used, so a MadreId with no matching row raises an exception out
						// of the setter rather than leaving madre null.
						if (animal.MadreId != null)
							madre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).First(h => h.AnimalId == animal.MadreId);
							// This test is not nested under the id check above, despite the
							// indentation. Its else branch runs when madre is still null, which
							// happens only when MadreId was null, and then tries the MadreX text
							// instead.
							if (madre != null) {
							// Each grandparent is loaded through the mother's stored id when there
							// is one; otherwise only her uppercased text name for that parent is
							// kept, to be searched for further down.
							if (madre.MadreId != null)
								AbuelaPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).First(h => h.AnimalId == madre.MadreId);
							else if (madre.MadreX != null)
								sAbuelaPorMadreX = madre.MadreX.ToString().ToUpper();
							// Same rule for the maternal grandfather: an id is loaded with First
							// and must exist; with no id, PadreX becomes the search text.
							if (madre.PadreId != null)
								AbueloPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).First(h => h.AnimalId == madre.PadreId);
							else if (madre.PadreX != null)
								sAbueloPorMadreX = madre.PadreX.ToString().ToUpper();
							// Great-grandparents come from the grandmother here only when she was
							// found by id. The grandmother's MadreX text goes into
							// sBisAbueloPorMadreX and her PadreX into sBisAbuelaPorMadreX. The
							// display step shows these in sliBisAbuelaMadre and sliBisAbueloMadre
							// respectively.
							if (AbuelaPorMadre != null) {
								if (AbuelaPorMadre.MadreId != null)
									BisAbuelaPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).First(h => h.AnimalId == AbuelaPorMadre.MadreId);
								else if (AbuelaPorMadre.MadreX != null)
									sBisAbueloPorMadreX = AbuelaPorMadre.MadreX.ToString().ToUpper();
								if (AbuelaPorMadre.PadreId != null)
									BisAbueloPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).First(h => h.AnimalId == AbuelaPorMadre.PadreId);
								else if (AbuelaPorMadre.PadreX != null)
									sBisAbuelaPorMadreX = AbuelaPorMadre.PadreX.ToString().ToUpper();
							} else {
								// Grandmother not found by id but her text name is known: she is
								// looked up among all animals by Nombre, RP or
								// IdentificadorElectronico, and the first match is taken. Example:
								// a mother with MadreX "rosa" yields "ROSA", which matches an
								// animal whose RP is "ROSA".
								if (sAbuelaPorMadreX != "") {
									// FirstOrDefault, so no match leaves AbuelaPorMadre null and
									// the label later shows the text itself.
									AbuelaPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => (h.Nombre == sAbuelaPorMadreX || h.RP == sAbuelaPorMadreX || h.IdentificadorElectronico == sAbuelaPorMadreX));
									if (AbuelaPorMadre != null) {
										if (AbuelaPorMadre.MadreId != null) {
											// Unlike the id lookups above, this uses
											// FirstOrDefault. An id with no row leaves the object
											// null and falls back to the grandmother's MadreX
											// text.
											BisAbuelaPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => (h.AnimalId == AbuelaPorMadre.MadreId));
											if (BisAbuelaPorMadre == null)
												if (AbuelaPorMadre.MadreX != null)
													sBisAbueloPorMadreX = AbuelaPorMadre.MadreX.ToString().ToUpper();
										}
										if (AbuelaPorMadre.PadreId != null) {
											BisAbueloPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => (h.AnimalId == AbuelaPorMadre.PadreId));
											if (BisAbueloPorMadre == null)
												if (AbuelaPorMadre.PadreX != null)
													sBisAbuelaPorMadreX = AbuelaPorMadre.PadreX.ToString().ToUpper();
										}
									}
								}
								// Grandfather by text uses the male key set: Nombre,
								// NumeroHerdBook, Apodo or HBA. When he is found, his parents go
								// into the same great-grandparent fields and text variables as the
								// grandmother's, replacing whatever that branch stored.
								if (sAbueloPorMadreX != "") {
									// First match wins when several animals share one of these
									// values; FirstOrDefault with no ordering leaves that choice
									// to the database.
									AbueloPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => (h.Nombre == sAbueloPorMadreX || h.NumeroHerdBook == sAbueloPorMadreX || h.Apodo == sAbueloPorMadreX || h.HBA == sAbueloPorMadreX));
									if (AbueloPorMadre != null) {
										if (AbueloPorMadre.MadreId != null) {
											BisAbuelaPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => h.AnimalId == AbueloPorMadre.MadreId);
											if (BisAbuelaPorMadre == null)
												if (AbueloPorMadre.MadreX != null)
													sBisAbueloPorMadreX = AbueloPorMadre.MadreX.ToString().ToUpper();
										} else if (AbueloPorMadre.MadreX != null)
											sBisAbueloPorMadreX = AbueloPorMadre.MadreX.ToString().ToUpper();
										if (AbueloPorMadre.PadreId != null) {
											BisAbueloPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => h.AnimalId == AbueloPorMadre.PadreId);
											if (BisAbueloPorMadre == null)
												if (AbueloPorMadre.PadreX != null)
													sBisAbuelaPorMadreX = AbueloPorMadre.PadreX.ToString().ToUpper();
										} else if (AbueloPorMadre.PadreX != null)
											sBisAbuelaPorMadreX = AbueloPorMadre.PadreX.ToString().ToUpper();
									}
								}
							}
						} else {
							// No MadreId: the mother is searched by the animal's MadreX with the
							// female key set. MadreX is compared as stored here, not uppercased
							// like the grandparent texts.
							if (animal.MadreX != null)
								madre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual)
								.FirstOrDefault(h => (h.Nombre == animal.MadreX || h.RP == animal.MadreX || h.IdentificadorElectronico == animal.MadreX));
							// From here, grandparent and great-grandparent resolution repeats the
							// id branch above step for step, so a change to one copy has to be
							// made in the other.
							if (madre != null) {
								if (madre.MadreId != null)
									AbuelaPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).First(h => h.AnimalId == madre.MadreId);
								else if (madre.MadreX != null)
									sAbuelaPorMadreX = madre.MadreX.ToString().ToUpper();
								if (madre.PadreId != null)
									AbueloPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).First(h => h.AnimalId == madre.PadreId);
								else if (madre.PadreX != null)
									sAbueloPorMadreX = madre.PadreX.ToString().ToUpper();
								// As above, a grandmother loaded by id supplies the
								// great-grandparents directly, and First requires her stored ids
								// to exist.
								if (AbuelaPorMadre != null) {
									if (AbuelaPorMadre.MadreId != null)
										BisAbuelaPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).First(h => h.AnimalId == AbuelaPorMadre.MadreId);
									else if (AbuelaPorMadre.MadreX != null)
										sBisAbueloPorMadreX = AbuelaPorMadre.MadreX.ToString().ToUpper();
									if (AbuelaPorMadre.PadreId != null)
										BisAbueloPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).First(h => h.AnimalId == AbuelaPorMadre.PadreId);
									else if (AbuelaPorMadre.PadreX != null)
										sBisAbuelaPorMadreX = AbuelaPorMadre.PadreX.ToString().ToUpper();
								} else {
									// Text fallback for the grandmother, with the same keys and
									// the same great-grandparent handling as the id branch.
									if (sAbuelaPorMadreX != "") {
										AbuelaPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => (h.Nombre == sAbuelaPorMadreX || h.RP == sAbuelaPorMadreX || h.IdentificadorElectronico == sAbuelaPorMadreX));
										if (AbuelaPorMadre != null) {
											if (AbuelaPorMadre.MadreId != null) {
												BisAbuelaPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => (h.AnimalId == AbuelaPorMadre.MadreId));
												if (BisAbuelaPorMadre == null)
													if (AbuelaPorMadre.MadreX != null)
														sBisAbueloPorMadreX = AbuelaPorMadre.MadreX.ToString().ToUpper();
											}
											if (AbuelaPorMadre.PadreId != null) {
												BisAbueloPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => (h.AnimalId == AbuelaPorMadre.PadreId));
												if (BisAbueloPorMadre == null)
													if (AbuelaPorMadre.PadreX != null)
														sBisAbuelaPorMadreX = AbuelaPorMadre.PadreX.ToString().ToUpper();
											}
										}
									}
									// Text fallback for the grandfather; if he is found, his
									// parents again overwrite the shared great-grandparent fields.
									if (sAbueloPorMadreX != "") {
										AbueloPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => (h.Nombre == sAbueloPorMadreX || h.NumeroHerdBook == sAbueloPorMadreX || h.Apodo == sAbueloPorMadreX || h.HBA == sAbueloPorMadreX));
										if (AbueloPorMadre != null) {
											if (AbueloPorMadre.MadreId != null) {
												BisAbuelaPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => h.AnimalId == AbueloPorMadre.MadreId);
												if (BisAbuelaPorMadre == null)
													if (AbueloPorMadre.MadreX != null)
														sBisAbueloPorMadreX = AbueloPorMadre.MadreX.ToString().ToUpper();
											} else if (AbueloPorMadre.MadreX != null)
												sBisAbueloPorMadreX = AbueloPorMadre.MadreX.ToString().ToUpper();
											if (AbueloPorMadre.PadreId != null) {
												BisAbueloPorMadre = db.Animales.Include(x => x.Descartes).Include(x => x.LoteActual).FirstOrDefault(h => h.AnimalId == AbueloPorMadre.PadreId);
												if (BisAbueloPorMadre == null)
													if (AbueloPorMadre.PadreX != null)
														sBisAbuelaPorMadreX = AbueloPorMadre.PadreX.ToString().ToUpper();
											} else if (AbueloPorMadre.PadreX != null)
												sBisAbuelaPorMadreX = AbueloPorMadre.PadreX.ToString().ToUpper();
										}
									}
								}
							}
						}
						// The paternal side mirrors the maternal one. Its queries skip the
						// Descartes and LoteActual includes, and First again requires a stored
						// PadreId to exist.
						if (animal.PadreId != null)
							padre = db.Animales.First(m => m.AnimalId == animal.PadreId);
						// The father's id-linked parents are loaded with First; missing ids leave
						// their uppercased text names in sAbuelaPorPadreX and sAbueloPorPadreX.
						if (padre != null) {
							if (padre.MadreId != null)
								AbuelaPorPadre = db.Animales.First(h => h.AnimalId == padre.MadreId);
							else if (padre.MadreX != null)
								sAbuelaPorPadreX = padre.MadreX.ToString().ToUpper();
							if (padre.PadreId != null)
								AbueloPorPadre = db.Animales.First(h => h.AnimalId == padre.PadreId);
							else if (padre.PadreX != null)
								sAbueloPorPadreX = padre.PadreX.ToString().ToUpper();
							// On this side the text variables match their labels: the
							// grandmother's MadreX goes to sBisAbuelaPorPadreX, shown in
							// sliBisAbuelaPadre, and her PadreX to sBisAbueloPorPadreX.
							if (AbuelaPorPadre != null) {
								if (AbuelaPorPadre.MadreId != null)
									BisAbuelaPorPadre = db.Animales.First(h => h.AnimalId == AbuelaPorPadre.MadreId);
								else if (AbuelaPorPadre.MadreX != null)
									sBisAbuelaPorPadreX = AbuelaPorPadre.MadreX.ToString().ToUpper();
								if (AbuelaPorPadre.PadreId != null)
									BisAbueloPorPadre = db.Animales.First(h => h.AnimalId == AbuelaPorPadre.PadreId);
								else if (AbuelaPorPadre.PadreX != null)
									sBisAbueloPorPadreX = AbuelaPorPadre.PadreX.ToString().ToUpper();
							} else {
								// Grandmother by text uses the female key set; when her parent ids
								// have no row, FirstOrDefault leaves the object null and her text
								// names are kept instead.
								if (sAbuelaPorPadreX != "") {
									AbuelaPorPadre = db.Animales.FirstOrDefault(h => (h.Nombre == sAbuelaPorPadreX || h.RP == sAbuelaPorPadreX || h.IdentificadorElectronico == sAbuelaPorPadreX));
									if (AbuelaPorPadre != null) {
										if (AbuelaPorPadre.MadreId != null) {
											BisAbuelaPorPadre = db.Animales.FirstOrDefault(h => (h.AnimalId == AbuelaPorPadre.MadreId));
											if (BisAbuelaPorPadre == null)
												if (AbuelaPorPadre.MadreX != null)
													sBisAbuelaPorPadreX = AbuelaPorPadre.MadreX.ToString().ToUpper();
										} else if (AbuelaPorPadre.MadreX != null)
											sBisAbuelaPorPadreX = AbuelaPorPadre.MadreX.ToString().ToUpper();
										if (AbuelaPorPadre.PadreId != null) {
											BisAbueloPorPadre = db.Animales.FirstOrDefault(h => (h.AnimalId == AbuelaPorPadre.PadreId));
											if (BisAbueloPorPadre == null)
												if (AbuelaPorPadre.PadreX != null)
													sBisAbueloPorPadreX = AbuelaPorPadre.PadreX.ToString().ToUpper();
										} else if (AbuelaPorPadre.PadreX != null)
											sBisAbueloPorPadreX = AbuelaPorPadre.PadreX.ToString().ToUpper();
									}
								}
								// Grandfather by text uses the male key set and, if found, writes
								// into the same paternal great-grandparent fields as the
								// grandmother branch.
								if (sAbueloPorPadreX != "") {
									AbueloPorPadre = db.Animales.FirstOrDefault(h => (h.Nombre == sAbueloPorPadreX || h.NumeroHerdBook == sAbueloPorPadreX || h.Apodo == sAbueloPorPadreX || h.HBA == sAbueloPorPadreX));
									if (AbueloPorPadre != null) {
										if (AbueloPorPadre.MadreId != null) {
											BisAbuelaPorPadre = db.Animales.FirstOrDefault(h => h.AnimalId == AbueloPorPadre.MadreId);
											if (BisAbuelaPorPadre == null)
												if (AbueloPorPadre.MadreX != null)
													sBisAbuelaPorPadreX = AbueloPorPadre.MadreX.ToString().ToUpper();
										} else if (AbueloPorPadre.MadreX != null)
											sBisAbuelaPorPadreX = AbueloPorPadre.MadreX.ToString().ToUpper();
										if (AbueloPorPadre.PadreId != null) {
											BisAbueloPorPadre = db.Animales.FirstOrDefault(h => h.AnimalId == AbueloPorPadre.PadreId);
											if (BisAbueloPorPadre == null)
												if (AbueloPorPadre.PadreX != null)
													sBisAbueloPorPadreX = AbueloPorPadre.PadreX.ToString().ToUpper();
										} else if (AbueloPorPadre.PadreX != null)
											sBisAbueloPorPadreX = AbueloPorPadre.PadreX.ToString().ToUpper();
									}
								}
							}
						} else {
							// No PadreId: the father is searched by PadreX against Nombre,
							// NumeroHerdBook, Apodo or HBA. No match leaves padre null, and the
							// label later shows PadreX itself.
							if (animal.PadreX != null)
								padre = db.Animales.FirstOrDefault(h => (h.Nombre == animal.PadreX || h.NumeroHerdBook == animal.PadreX || h.Apodo == animal.PadreX || h.HBA == animal.PadreX));
							// Same grandparent and great-grandparent steps as the id branch above,
							// duplicated for the text-resolved father.
							if (padre != null) {
								if (padre.MadreId != null)
									AbuelaPorPadre = db.Animales.First(h => h.AnimalId == padre.MadreId);
								else if (padre.MadreX != null)
									sAbuelaPorPadreX = padre.MadreX.ToString().ToUpper();
								if (padre.PadreId != null)
									AbueloPorPadre = db.Animales.First(h => h.AnimalId == padre.PadreId);
								else if (padre.PadreX != null)
									sAbueloPorPadreX = padre.PadreX.ToString().ToUpper();
								if (AbuelaPorPadre != null) {
									if (AbuelaPorPadre.MadreId != null)
										BisAbuelaPorPadre = db.Animales.First(h => h.AnimalId == AbuelaPorPadre.MadreId);
									else if (AbuelaPorPadre.MadreX != null)
										sBisAbuelaPorPadreX = AbuelaPorPadre.MadreX.ToString().ToUpper();
									if (AbuelaPorPadre.PadreId != null)
										BisAbueloPorPadre = db.Animales.First(h => h.AnimalId == AbuelaPorPadre.PadreId);
									else if (AbuelaPorPadre.PadreX != null)
										sBisAbueloPorPadreX = AbuelaPorPadre.PadreX.ToString().ToUpper();
								} else {
									if (sAbuelaPorPadreX != "") {
										AbuelaPorPadre = db.Animales.FirstOrDefault(h => (h.Nombre == sAbuelaPorPadreX || h.RP == sAbuelaPorPadreX || h.IdentificadorElectronico == sAbuelaPorPadreX));
										if (AbuelaPorPadre != null) {
											if (AbuelaPorPadre.MadreId != null) {
												BisAbuelaPorPadre = db.Animales.FirstOrDefault(h => (h.AnimalId == AbuelaPorPadre.MadreId));
												if (BisAbuelaPorPadre == null)
													if (AbuelaPorPadre.MadreX != null)
														sBisAbuelaPorPadreX = AbuelaPorPadre.MadreX.ToString().ToUpper();
											} else if (AbuelaPorPadre.MadreX != null)
												sBisAbuelaPorPadreX = AbuelaPorPadre.MadreX.ToString().ToUpper();
											if (AbuelaPorPadre.PadreId != null) {
												BisAbueloPorPadre = db.Animales.FirstOrDefault(h => (h.AnimalId == AbuelaPorPadre.PadreId));
												if (BisAbueloPorPadre == null)
													if (AbuelaPorPadre.PadreX != null)
														sBisAbueloPorPadreX = AbuelaPorPadre.PadreX.ToString().ToUpper();
											} else if (AbuelaPorPadre.PadreX != null)
												sBisAbueloPorPadreX = AbuelaPorPadre.PadreX.ToString().ToUpper();
										}
									}
									if (sAbueloPorPadreX != "") {
										AbueloPorPadre = db.Animales.FirstOrDefault(h => (h.Nombre == sAbueloPorPadreX || h.NumeroHerdBook == sAbueloPorPadreX || h.Apodo == sAbueloPorPadreX || h.HBA == sAbueloPorPadreX));
										if (AbueloPorPadre != null) {
											if (AbueloPorPadre.MadreId != null) {
												BisAbuelaPorPadre = db.Animales.FirstOrDefault(h => (h.AnimalId == AbueloPorPadre.MadreId));
												if (BisAbuelaPorPadre == null)
													if (AbueloPorPadre.MadreX != null)
														sBisAbuelaPorPadreX = AbueloPorPadre.MadreX.ToString().ToUpper();
											} else if (AbueloPorPadre.MadreX != null)
												sBisAbuelaPorPadreX = AbueloPorPadre.MadreX.ToString().ToUpper();
											if (AbueloPorPadre.PadreId != null) {
												BisAbueloPorPadre = db.Animales.FirstOrDefault(h => (h.AnimalId == AbueloPorPadre.PadreId));
												if (BisAbueloPorPadre == null)
													if (AbueloPorPadre.PadreX != null)
														sBisAbueloPorPadreX = AbueloPorPadre.PadreX.ToString().ToUpper();
											} else if (AbueloPorPadre.PadreX != null)
												sBisAbueloPorPadreX = AbueloPorPadre.PadreX.ToString().ToUpper();
										}
									}
								}
							}
						}
					}
					// Principal label: the first non-null, non-empty field in the order
					// NumeroHerdBook, Tor_NumeroRegistro, RP, Nombre, Apodo, HBA, Trazabilidad,
					// IdentificadorElectronico. Example: NumeroHerdBook empty and
					// Tor_NumeroRegistro "t-12" gives "T-12". With all of them empty, the label
					// shows "".
					string sValor = "";
					if (animal.NumeroHerdBook != "" && animal.NumeroHerdBook != null) sValor = animal.NumeroHerdBook;
					else if (animal.Tor_NumeroRegistro != null && animal.Tor_NumeroRegistro != "") sValor = animal.Tor_NumeroRegistro;
					else if (animal.RP != "" && animal.RP != null) sValor = animal.RP;
					else if (animal.Nombre != null && animal.Nombre != "") sValor = animal.Nombre;
					else if (animal.Apodo != null && animal.Apodo != "") sValor = animal.Apodo;
					else if (animal.HBA != null && animal.HBA != "") sValor = animal.HBA;
					else if (animal.Trazabilidad != null && animal.Trazabilidad != "") sValor = animal.Trazabilidad;
					else if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "") sValor = animal.IdentificadorElectronico;
					sliPrincipal.Text = sValor.ToUpper().ToUpper();
					// Reused for every relative label below; each block only assigns it when it
					// finds a non-empty field.
					string sGeneracion = "";
					if (madre != null) {
						// The mother and the other female relatives use a shorter order without
						// the registry numbers: RP, Nombre, Apodo, HBA, Trazabilidad,
						// IdentificadorElectronico.
						if (madre.RP != "" && madre.RP != null) sGeneracion = madre.RP;
						else if (madre.Nombre != null && madre.Nombre != "") sGeneracion = madre.Nombre;
						else if (madre.Apodo != null && madre.Apodo != "") sGeneracion = madre.Apodo;
						else if (madre.HBA != null && madre.HBA != "") sGeneracion = madre.HBA;
						else if (madre.Trazabilidad != null && madre.Trazabilidad != "") sGeneracion = madre.Trazabilidad;
						else if (madre.IdentificadorElectronico != null && madre.IdentificadorElectronico != "") sGeneracion = madre.IdentificadorElectronico;
						sliMadre.Text = sGeneracion.ToUpper();
						// With no grandmother record, the label falls back to the uppercased text
						// name, or "" when none was known.
						if (AbuelaPorMadre != null) {
							if (AbuelaPorMadre.RP != "" && AbuelaPorMadre.RP != null) sGeneracion = AbuelaPorMadre.RP;
							else if (AbuelaPorMadre.Nombre != null && AbuelaPorMadre.Nombre != "") sGeneracion = AbuelaPorMadre.Nombre;
							else if (AbuelaPorMadre.Apodo != null && AbuelaPorMadre.Apodo != "") sGeneracion = AbuelaPorMadre.Apodo;
							else if (AbuelaPorMadre.HBA != null && AbuelaPorMadre.HBA != "") sGeneracion = AbuelaPorMadre.HBA;
							else if (AbuelaPorMadre.Trazabilidad != null && AbuelaPorMadre.Trazabilidad != "") sGeneracion = AbuelaPorMadre.Trazabilidad;
							else if (AbuelaPorMadre.IdentificadorElectronico != null && AbuelaPorMadre.IdentificadorElectronico != "") sGeneracion = AbuelaPorMadre.IdentificadorElectronico;
							sliAbuelaPorMadre.Text = sGeneracion.ToUpper();
						} else sliAbuelaPorMadre.Text = sAbuelaPorMadreX;
						if (AbueloPorMadre != null) {
							// Male relatives use the same order as the principal animal, herd-book
							// and registry numbers first. Example: a grandfather with only Apodo
							// "negro" set shows "NEGRO".
							if (AbueloPorMadre.NumeroHerdBook != "" && AbueloPorMadre.NumeroHerdBook != null) sGeneracion = AbueloPorMadre.NumeroHerdBook;
							else if (AbueloPorMadre.Tor_NumeroRegistro != null && AbueloPorMadre.Tor_NumeroRegistro != "") sGeneracion = AbueloPorMadre.Tor_NumeroRegistro;
							else if (AbueloPorMadre.RP != "" && AbueloPorMadre.RP != null) sGeneracion = AbueloPorMadre.RP;
							else if (AbueloPorMadre.Nombre != null && AbueloPorMadre.Nombre != "") sGeneracion = AbueloPorMadre.Nombre;
							else if (AbueloPorMadre.Apodo != null && AbueloPorMadre.Apodo != "") sGeneracion = AbueloPorMadre.Apodo;
							else if (AbueloPorMadre.HBA != null && AbueloPorMadre.HBA != "") sGeneracion = AbueloPorMadre.HBA;
							else if (AbueloPorMadre.Trazabilidad != null && AbueloPorMadre.Trazabilidad != "") sGeneracion = AbueloPorMadre.Trazabilidad;
							else if (AbueloPorMadre.IdentificadorElectronico != null && AbueloPorMadre.IdentificadorElectronico != "") sGeneracion = AbueloPorMadre.IdentificadorElectronico;
							sliAbueloPorMadre.Text = sGeneracion.ToUpper();
						} else sliAbueloPorMadre.Text = sAbueloPorMadreX;
						// A great-grandparent record wins. Otherwise the label shows the text name
						// from whichever grandparent branch last set it.
						if (BisAbuelaPorMadre != null) {
							if (BisAbuelaPorMadre.RP != "" && BisAbuelaPorMadre.RP != null) sGeneracion = BisAbuelaPorMadre.RP;
							else if (BisAbuelaPorMadre.Nombre != null && BisAbuelaPorMadre.Nombre != "") sGeneracion = BisAbuelaPorMadre.Nombre;
							else if (BisAbuelaPorMadre.Apodo != null && BisAbuelaPorMadre.Apodo != "") sGeneracion = BisAbuelaPorMadre.Apodo;
							else if (BisAbuelaPorMadre.HBA != null && BisAbuelaPorMadre.HBA != "") sGeneracion = BisAbuelaPorMadre.HBA;
							else if (BisAbuelaPorMadre.Trazabilidad != null && BisAbuelaPorMadre.Trazabilidad != "") sGeneracion = BisAbuelaPorMadre.Trazabilidad;
							else if (BisAbuelaPorMadre.IdentificadorElectronico != null && BisAbuelaPorMadre.IdentificadorElectronico != "") sGeneracion = BisAbuelaPorMadre.IdentificadorElectronico;
							sliBisAbuelaMadre.Text = sGeneracion.ToUpper();
						} else sliBisAbuelaMadre.Text = sBisAbueloPorMadreX;
						// Great-grandfather on the maternal side: the record if resolved, else the
						// text held in sBisAbuelaPorMadreX.
						if (BisAbueloPorMadre != null) {
							if (BisAbueloPorMadre.NumeroHerdBook != "" && BisAbueloPorMadre.NumeroHerdBook != null) sGeneracion = BisAbueloPorMadre.NumeroHerdBook;
							else if (BisAbueloPorMadre.Tor_NumeroRegistro != null && BisAbueloPorMadre.Tor_NumeroRegistro != "") sGeneracion = BisAbueloPorMadre.Tor_NumeroRegistro;
							else if (BisAbueloPorMadre.RP != "" && BisAbueloPorMadre.RP != null) sGeneracion = BisAbueloPorMadre.RP;
							else if (BisAbueloPorMadre.Nombre != null && BisAbueloPorMadre.Nombre != "") sGeneracion = BisAbueloPorMadre.Nombre;
							else if (BisAbueloPorMadre.Apodo != null && BisAbueloPorMadre.Apodo != "") sGeneracion = BisAbueloPorMadre.Apodo;
							else if (BisAbueloPorMadre.HBA != null && BisAbueloPorMadre.HBA != "") sGeneracion = BisAbueloPorMadre.HBA;
							else if (BisAbueloPorMadre.Trazabilidad != null && BisAbueloPorMadre.Trazabilidad != "") sGeneracion = BisAbueloPorMadre.Trazabilidad;
							else if (BisAbueloPorMadre.IdentificadorElectronico != null && BisAbueloPorMadre.IdentificadorElectronico != "") sGeneracion = BisAbueloPorMadre.IdentificadorElectronico;
							sliBisAbueloMadre.Text = sGeneracion.ToUpper();
						} else sliBisAbueloMadre.Text = sBisAbuelaPorMadreX;
					} else {
						// No mother record: the label shows the animal's own MadreX text,
						// uppercased, and stays a space when MadreX is null.
						if (animal.MadreX != null)
							sliMadre.Text = animal.MadreX.ToString().ToUpper();
						if (AbuelaPorMadre != null) {
							// This branch uses a ?? chain in its own order, starting with HBA. ??
							// skips only nulls, so an empty string is taken as it is, and "-"
							// appears only when every field is null.
							sGeneracion = AbuelaPorMadre.HBA ?? AbuelaPorMadre.RP ?? AbuelaPorMadre.Nombre ?? AbuelaPorMadre.Apodo ?? AbuelaPorMadre.Trazabilidad ?? AbuelaPorMadre.IdentificadorElectronico ?? "-";
							sliAbuelaPorMadre.Text = sGeneracion.ToUpper();
						} else if (sAbuelaPorMadreX != null)
							sliAbuelaPorMadre.Text = sAbuelaPorMadreX.ToString().ToUpper();
					}
					// Paternal labels follow the same rules: the male order for the father and
					// grandfathers, the female order for the grandmothers, and text names when no
					// record exists.
					if (padre != null) {
						if (padre.NumeroHerdBook != "" && padre.NumeroHerdBook != null) sGeneracion = padre.NumeroHerdBook;
						else if (padre.Tor_NumeroRegistro != null && padre.Tor_NumeroRegistro != "") sGeneracion = padre.Tor_NumeroRegistro;
						else if (padre.RP != "" && padre.RP != null) sGeneracion = padre.RP;
						else if (padre.Nombre != null && padre.Nombre != "") sGeneracion = padre.Nombre;
						else if (padre.Apodo != null && padre.Apodo != "") sGeneracion = padre.Apodo;
						else if (padre.HBA != null && padre.HBA != "") sGeneracion = padre.HBA;
						else if (padre.Trazabilidad != null && padre.Trazabilidad != "") sGeneracion = padre.Trazabilidad;
						else if (padre.IdentificadorElectronico != null && padre.IdentificadorElectronico != "") sGeneracion = padre.IdentificadorElectronico;
						sliPadre.Text = sGeneracion.ToUpper();
						// Grandmother on the father's side uses the female order, falling back to
						// sAbuelaPorPadreX.
						if (AbuelaPorPadre != null) {
							if (AbuelaPorPadre.RP != "" && AbuelaPorPadre.RP != null) sGeneracion = AbuelaPorPadre.RP;
							else if (AbuelaPorPadre.Nombre != null && AbuelaPorPadre.Nombre != "") sGeneracion = AbuelaPorPadre.Nombre;
							else if (AbuelaPorPadre.Apodo != null && AbuelaPorPadre.Apodo != "") sGeneracion = AbuelaPorPadre.Apodo;
							else if (AbuelaPorPadre.HBA != null && AbuelaPorPadre.HBA != "") sGeneracion = AbuelaPorPadre.HBA;
							else if (AbuelaPorPadre.Trazabilidad != null && AbuelaPorPadre.Trazabilidad != "") sGeneracion = AbuelaPorPadre.Trazabilidad;
							else if (AbuelaPorPadre.IdentificadorElectronico != null && AbuelaPorPadre.IdentificadorElectronico != "") sGeneracion = AbuelaPorPadre.IdentificadorElectronico;
							sliAbuelaPorPadre.Text = sGeneracion.ToUpper();
						} else sliAbuelaPorPadre.Text = sAbuelaPorPadreX;
						if (AbueloPorPadre != null) {
							if (AbueloPorPadre.NumeroHerdBook != "" && AbueloPorPadre.NumeroHerdBook != null) sGeneracion = AbueloPorPadre.NumeroHerdBook;
							else if (AbueloPorPadre.Tor_NumeroRegistro != null && AbueloPorPadre.Tor_NumeroRegistro != "") sGeneracion = AbueloPorPadre.Tor_NumeroRegistro;
							else if (AbueloPorPadre.RP != "" && AbueloPorPadre.RP != null) sGeneracion = AbueloPorPadre.RP;
							else if (AbueloPorPadre.Nombre != null && AbueloPorPadre.Nombre != "") sGeneracion = AbueloPorPadre.Nombre;
							else if (AbueloPorPadre.Apodo != null && AbueloPorPadre.Apodo != "") sGeneracion = AbueloPorPadre.Apodo;
							else if (AbueloPorPadre.HBA != null && AbueloPorPadre.HBA != "") sGeneracion = AbueloPorPadre.HBA;
							else if (AbueloPorPadre.Trazabilidad != null && AbueloPorPadre.Trazabilidad != "") sGeneracion = AbueloPorPadre.Trazabilidad;
							else if (AbueloPorPadre.IdentificadorElectronico != null && AbueloPorPadre.IdentificadorElectronico != "") sGeneracion = AbueloPorPadre.IdentificadorElectronico;
							sliAbueloPorPadre.Text = sGeneracion.ToUpper();
						} else sliAbueloPorPadre.Text = sAbueloPorPadreX;
						// Great-grandmother on the father's side: the record, else the text taken
						// from the grandmother's or grandfather's MadreX.
						if (BisAbuelaPorPadre != null) {
							if (BisAbuelaPorPadre.RP != "" && BisAbuelaPorPadre.RP != null) sGeneracion = BisAbuelaPorPadre.RP;
							else if (BisAbuelaPorPadre.Nombre != null && BisAbuelaPorPadre.Nombre != "") sGeneracion = BisAbuelaPorPadre.Nombre;
							else if (BisAbuelaPorPadre.Apodo != null && BisAbuelaPorPadre.Apodo != "") sGeneracion = BisAbuelaPorPadre.Apodo;
							else if (BisAbuelaPorPadre.HBA != null && BisAbuelaPorPadre.HBA != "") sGeneracion = BisAbuelaPorPadre.HBA;
							else if (BisAbuelaPorPadre.Trazabilidad != null && BisAbuelaPorPadre.Trazabilidad != "") sGeneracion = BisAbuelaPorPadre.Trazabilidad;
							else if (BisAbuelaPorPadre.IdentificadorElectronico != null && BisAbuelaPorPadre.IdentificadorElectronico != "") sGeneracion = BisAbuelaPorPadre.IdentificadorElectronico;
							sliBisAbuelaPadre.Text = sGeneracion.ToUpper();
						} else sliBisAbuelaPadre.Text = sBisAbuelaPorPadreX;
						// Great-grandfather on the father's side: the record in the male order,
						// else sBisAbueloPorPadreX.
						if (BisAbueloPorPadre != null) {
							if (BisAbueloPorPadre.NumeroHerdBook != "" && BisAbueloPorPadre.NumeroHerdBook != null) sGeneracion = BisAbueloPorPadre.NumeroHerdBook;
							else if (BisAbueloPorPadre.Tor_NumeroRegistro != null && BisAbueloPorPadre.Tor_NumeroRegistro != "") sGeneracion = BisAbueloPorPadre.Tor_NumeroRegistro;
							else if (BisAbueloPorPadre.RP != "" && BisAbueloPorPadre.RP != null) sGeneracion = BisAbueloPorPadre.RP;
							else if (BisAbueloPorPadre.Nombre != null && BisAbueloPorPadre.Nombre != "") sGeneracion = BisAbueloPorPadre.Nombre;
							else if (BisAbueloPorPadre.Apodo != null && BisAbueloPorPadre.Apodo != "") sGeneracion = BisAbueloPorPadre.Apodo;
							else if (BisAbueloPorPadre.HBA != null && BisAbueloPorPadre.HBA != "") sGeneracion = BisAbueloPorPadre.HBA;
							else if (BisAbueloPorPadre.Trazabilidad != null && BisAbueloPorPadre.Trazabilidad != "") sGeneracion = BisAbueloPorPadre.Trazabilidad;
							else if (BisAbueloPorPadre.IdentificadorElectronico != null && BisAbueloPorPadre.IdentificadorElectronico != "") sGeneracion = BisAbueloPorPadre.IdentificadorElectronico;
							sliBisAbueloPadre.Text = sGeneracion.ToUpper();
						} else sliBisAbueloPadre.Text = sBisAbueloPorPadreX;
					} else {
						// No father record: the label shows PadreX uppercased when present.
						if (animal.PadreX != null)
							sliPadre.Text = animal.PadreX.ToString().ToUpper();
						if (AbueloPorPadre != null) {
							// Same ?? behaviour as the maternal fallback: NumeroHerdBook first,
							// empty strings kept, and "-" only when all are null.
							sGeneracion = AbueloPorPadre.NumeroHerdBook ??  AbueloPorPadre.HBA ?? AbueloPorPadre.Nombre ?? AbueloPorPadre.Apodo ?? AbueloPorPadre.Trazabilidad ?? AbueloPorPadre.IdentificadorElectronico ?? "-";
							sliAbueloPorPadre.Text = sGeneracion.ToUpper();
						} else if (sAbueloPorPadreX != null)
							sliAbueloPorPadre.Text = sAbueloPorPadreX.ToString().ToUpper();
					}
				} else {
					// Null animal: every label stays a single space and every relative field stays
					// null, so double-clicks open nothing.
					this.sliPrincipal.Text = " ";
					this.sliPadre.Text = " ";
					this.sliMadre.Text = " ";
					this.sliAbueloPorPadre.Text = " ";
					this.sliAbuelaPorPadre.Text = " ";
					this.sliAbueloPorMadre.Text = " ";
					this.sliAbuelaPorMadre.Text = " ";
					this.sliBisAbuelaMadre.Text = " ";
					this.sliBisAbueloMadre.Text = " ";
					this.sliBisAbueloPadre.Text = " ";
					this.sliBisAbuelaPadre.Text = " ";
				}
			}
		}
		/// <summary>
		/// Relatives resolved by the last Animal assignment; each is null when that relative has no
		/// record. ConsultarGenealogia reads them and passes them by ref to the detail forms.
		/// </summary>
		CDatos.DataModel.Animal madre;
		CDatos.DataModel.Animal padre;
		CDatos.DataModel.Animal AbuelaPorMadre;
		CDatos.DataModel.Animal AbueloPorMadre;
		CDatos.DataModel.Animal AbuelaPorPadre;
		CDatos.DataModel.Animal AbueloPorPadre;
		CDatos.DataModel.Animal BisAbuelaPorPadre;
		CDatos.DataModel.Animal BisAbueloPorPadre;
		CDatos.DataModel.Animal BisAbuelaPorMadre;
		CDatos.DataModel.Animal BisAbueloPorMadre;
		/// <summary>
		/// Grid laid out by InitializeComponent in six columns and five rows: heading in row 0,
		/// great-grandparents in row 1, grandparents in row 2, parents in row 3 and the animal in
		/// row 4.
		/// </summary>
		private TableLayoutPanel tableLayoutPanel1;
		private Label sliAbueloPorMadre;
		private Label sliMadre;
		private Label sliPadre;
		private Label sliAbuelaPorPadre;
		private Label sliAbueloPorPadre;
		private Label sliAbuelaPorMadre;
		private Label sliBisAbueloMadre;
		private Label sliBisAbuelaMadre;
		private Label sliBisAbuelaPadre;
		private Label sliBisAbueloPadre;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private Label sliPrincipal;
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Creates the designer controls, then replaces their placeholder captions such as "PAPA"
		/// and "MAMA" with a space, so an unassigned control shows nothing.
		/// </summary>
		public UCGenealogia() {
			// Llamada necesaria para el Diseñador de windows.Forms
			InitializeComponent();
			// The same blanking as at the start of the Animal setter; both lists must cover every
			// label.
			this.sliPrincipal.Text = " ";
			this.sliPadre.Text = " ";
			this.sliMadre.Text = " ";
			this.sliAbueloPorPadre.Text = " ";
			this.sliAbuelaPorPadre.Text = " ";
			this.sliAbueloPorMadre.Text = " ";
			this.sliAbuelaPorMadre.Text = " ";
			this.sliBisAbuelaMadre.Text = " ";
			this.sliBisAbueloMadre.Text = " ";
			this.sliBisAbueloPadre.Text = " ";
			this.sliBisAbuelaPadre.Text = " ";
		}


		/// <summary>
		/// Every relative label's double-click handler forwards the label itself, so
		/// ConsultarGenealogia can dispatch on its Name.
		/// </summary>
		private void sliMadre_DoubleClick(object sender, EventArgs e) {
			ConsultarGenealogia(sender);
		}

		private void sliPadre_DoubleClick(object sender, EventArgs e) {
			ConsultarGenealogia(sender);
		}

		/// <summary>
		/// Opens the stored record behind a clicked label. sender must be a Label, since the cast
		/// throws otherwise. Dispatch is on the Name string, so renaming a label in the designer
		/// disconnects it here without any compile error.
		/// </summary>
		private void ConsultarGenealogia(object sender) {
			Label sliThisControl = (Label)sender;
			// Wait cursor while the form is built; it is reset at the end of the method.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				// A double-click on a label whose Name matches no case does nothing beyond the
				// cursor change. So does a matched label whose relative field is null.
				switch (sliThisControl.Name) {
					// Padre and abuelo labels open FrmFichaToroNEW with ShowDialog, so this method
					// blocks until that dialog closes.
					case "sliPadre":
						if (padre != null) {
							if (padre != null) {
								FrmFichaToroNEW _Form = new FrmFichaToroNEW();
								// Passed by ref: the form receives the field itself and may
								// replace the cached relative.
								_Form.PrepararFormulario(FrmFichaToroNEW.Verbo.ConsultarGenealogia, ref padre);
								_Form.ShowDialog();
							}
						}
						break;
					// Madre and abuela labels open FrmFichaAnimalNEW for the current
					// establishment, owned by the main form and shown modelessly, so the method
					// returns right away and several can be open at once.
					case "sliMadre":
						if (madre != null) {
							if (madre != null) {
								// RepositorioParametros.EstablecimientoActual must be set before a
								// double-click, because its EstablecimientoId is read here.
								FrmFichaAnimalNEW _Form = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
								_Form.PrepararFormulario(FrmFichaAnimalNEW.Verbo.ConsultarGenealogia, ref madre);
								_Form.Owner = CPrimario.MainForm;
								_Form.Show();
							}
						}
						break;
					case "sliAbueloPorPadre":
						if (AbueloPorPadre != null) {
							if (AbueloPorPadre != null) {
								FrmFichaToroNEW _Form = new FrmFichaToroNEW();
								_Form.PrepararFormulario(FrmFichaToroNEW.Verbo.ConsultarGenealogia, ref AbueloPorPadre);
								_Form.ShowDialog();
							}
						}
						break;
					case "sliAbuelaPorPadre":
						if (AbuelaPorPadre != null) {
							if (AbuelaPorPadre != null) {
								FrmFichaAnimalNEW _Form = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
								_Form.PrepararFormulario(FrmFichaAnimalNEW.Verbo.ConsultarGenealogia, ref AbuelaPorPadre);
								_Form.Owner = CPrimario.MainForm;
								_Form.Show();
							}
						}
						break;
					case "sliAbueloPorMadre":
						if (AbueloPorMadre != null) {
							if (AbueloPorMadre != null) {
								FrmFichaToroNEW _Form = new FrmFichaToroNEW();
								_Form.PrepararFormulario(FrmFichaToroNEW.Verbo.ConsultarGenealogia, ref AbueloPorMadre);
								_Form.ShowDialog();
							}
						}
						break;
					case "sliAbuelaPorMadre":
						if (AbuelaPorMadre != null) {
							if (AbuelaPorMadre != null) {
								FrmFichaAnimalNEW _Form = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
								_Form.PrepararFormulario(FrmFichaAnimalNEW.Verbo.ConsultarGenealogia, ref AbuelaPorMadre);
								_Form.Owner = CPrimario.MainForm;
								_Form.Show();
							}
						}
						break;
					// This case uses Verbo.Consultar instead of Verbo.ConsultarGenealogia.
					case "sliBisAbueloPorMadre":
						if (BisAbueloPorMadre != null) {
							if (BisAbueloPorMadre != null) {
								FrmFichaToroNEW _Form = new FrmFichaToroNEW();
								_Form.PrepararFormulario(FrmFichaToroNEW.Verbo.Consultar, ref BisAbueloPorMadre);
								_Form.ShowDialog();
							}
						}
						break;
				}
			// Restores the cursor. For the ShowDialog cases this runs only after the dialog
			// closes; an exception thrown while opening a form leaves the wait cursor showing.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Forwards to the shared dispatcher like the other label handlers.
		/// </summary>
		private void sliAbueloPorPadre_DoubleClick(object sender, EventArgs e) {
			ConsultarGenealogia(sender);
		}

		private void sliAbuelaPorPadre_DoubleClick(object sender, EventArgs e) {
			ConsultarGenealogia(sender);
		}

		private void sliAbueloPorMadre_DoubleClick(object sender, EventArgs e) {
			ConsultarGenealogia(sender);
		}

		private void sliAbuelaPorMadre_DoubleClick(object sender, EventArgs e) {
			ConsultarGenealogia(sender);
		}

		/// <summary>
		/// The great-grandparent labels are wired to the same dispatcher; whether anything opens
		/// depends on their Name matching a case there.
		/// </summary>
		private void sliBisAbueloPadre_DoubleClick(object sender, EventArgs e) {
			ConsultarGenealogia(sender);
		}

		private void sliBisAbuelaPadre_DoubleClick(object sender, EventArgs e) {
			ConsultarGenealogia(sender);
		}

		private void sliBisAbueloMadre_DoubleClick(object sender, EventArgs e) {
			ConsultarGenealogia(sender);
		}

		private void sliBisAbuelaMadre_DoubleClick(object sender, EventArgs e) {
			ConsultarGenealogia(sender);
		}

		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components is disposed only on an explicit Dispose call; when disposing is false,
			// only the base cleanup runs.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent() {
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.sliAbueloPorMadre = new System.Windows.Forms.Label();
			this.sliAbuelaPorMadre = new System.Windows.Forms.Label();
			this.sliAbueloPorPadre = new System.Windows.Forms.Label();
			this.sliPadre = new System.Windows.Forms.Label();
			this.sliPrincipal = new System.Windows.Forms.Label();
			this.sliMadre = new System.Windows.Forms.Label();
			this.sliBisAbuelaPadre = new System.Windows.Forms.Label();
			this.sliBisAbueloPadre = new System.Windows.Forms.Label();
			this.sliAbuelaPorPadre = new System.Windows.Forms.Label();
			this.sliBisAbueloMadre = new System.Windows.Forms.Label();
			this.sliBisAbuelaMadre = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.sliAbueloPorMadre, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.sliAbuelaPorMadre, 4, 2);
			this.tableLayoutPanel1.Controls.Add(this.sliAbueloPorPadre, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.sliPadre, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.sliPrincipal, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.sliMadre, 3, 3);
			this.tableLayoutPanel1.Controls.Add(this.sliBisAbuelaPadre, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.sliBisAbueloPadre, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.sliAbuelaPorPadre, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.sliBisAbueloMadre, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.sliBisAbuelaMadre, 5, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(5);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(901, 260);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(3, 3);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(98, 19);
			this.labelControl1.TabIndex = 11;
			this.labelControl1.Text = "GENEALOGIA";
			// 
			// sliAbueloPorMadre
			// 
			this.sliAbueloPorMadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
			this.sliAbueloPorMadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sliAbueloPorMadre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliAbueloPorMadre.Font = new System.Drawing.Font("Lato", 10F);
			this.sliAbueloPorMadre.Location = new System.Drawing.Point(452, 86);
			this.sliAbueloPorMadre.Margin = new System.Windows.Forms.Padding(2);
			this.sliAbueloPorMadre.Name = "sliAbueloPorMadre";
			this.sliAbueloPorMadre.Size = new System.Drawing.Size(146, 54);
			this.sliAbueloPorMadre.TabIndex = 5;
			this.sliAbueloPorMadre.Text = "ABUELOPORMADRE";
			this.sliAbueloPorMadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sliAbueloPorMadre.DoubleClick += new System.EventHandler(this.sliAbueloPorMadre_DoubleClick);
			// 
			// sliAbuelaPorMadre
			// 
			this.sliAbuelaPorMadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
			this.sliAbuelaPorMadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel1.SetColumnSpan(this.sliAbuelaPorMadre, 2);
			this.sliAbuelaPorMadre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliAbuelaPorMadre.Font = new System.Drawing.Font("Lato", 10F);
			this.sliAbuelaPorMadre.Location = new System.Drawing.Point(602, 86);
			this.sliAbuelaPorMadre.Margin = new System.Windows.Forms.Padding(2);
			this.sliAbuelaPorMadre.Name = "sliAbuelaPorMadre";
			this.sliAbuelaPorMadre.Size = new System.Drawing.Size(297, 54);
			this.sliAbuelaPorMadre.TabIndex = 6;
			this.sliAbuelaPorMadre.Text = "ABUELAPORMADRE";
			this.sliAbuelaPorMadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sliAbuelaPorMadre.DoubleClick += new System.EventHandler(this.sliAbuelaPorMadre_DoubleClick);
			// 
			// sliAbueloPorPadre
			// 
			this.sliAbueloPorPadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
			this.sliAbueloPorPadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sliAbueloPorPadre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliAbueloPorPadre.Font = new System.Drawing.Font("Lato", 10F);
			this.sliAbueloPorPadre.Location = new System.Drawing.Point(302, 86);
			this.sliAbueloPorPadre.Margin = new System.Windows.Forms.Padding(2);
			this.sliAbueloPorPadre.Name = "sliAbueloPorPadre";
			this.sliAbueloPorPadre.Size = new System.Drawing.Size(146, 54);
			this.sliAbueloPorPadre.TabIndex = 3;
			this.sliAbueloPorPadre.Text = "ABUELOPORPADRE";
			this.sliAbueloPorPadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sliAbueloPorPadre.DoubleClick += new System.EventHandler(this.sliAbueloPorPadre_DoubleClick);
			// 
			// sliPadre
			// 
			this.sliPadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
			this.sliPadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel1.SetColumnSpan(this.sliPadre, 2);
			this.sliPadre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliPadre.Font = new System.Drawing.Font("Lato", 10F);
			this.sliPadre.ForeColor = System.Drawing.Color.White;
			this.sliPadre.Location = new System.Drawing.Point(152, 144);
			this.sliPadre.Margin = new System.Windows.Forms.Padding(2);
			this.sliPadre.Name = "sliPadre";
			this.sliPadre.Size = new System.Drawing.Size(296, 54);
			this.sliPadre.TabIndex = 1;
			this.sliPadre.Text = "PAPA";
			this.sliPadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sliPadre.DoubleClick += new System.EventHandler(this.sliPadre_DoubleClick);
			// 
			// sliPrincipal
			// 
			this.sliPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
			this.sliPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel1.SetColumnSpan(this.sliPrincipal, 2);
			this.sliPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliPrincipal.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
			this.sliPrincipal.ForeColor = System.Drawing.Color.White;
			this.sliPrincipal.Location = new System.Drawing.Point(302, 202);
			this.sliPrincipal.Margin = new System.Windows.Forms.Padding(2);
			this.sliPrincipal.Name = "sliPrincipal";
			this.sliPrincipal.Size = new System.Drawing.Size(296, 56);
			this.sliPrincipal.TabIndex = 0;
			this.sliPrincipal.Text = "ANIMAL";
			this.sliPrincipal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sliMadre
			// 
			this.sliMadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
			this.sliMadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel1.SetColumnSpan(this.sliMadre, 2);
			this.sliMadre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliMadre.Font = new System.Drawing.Font("Lato", 10F);
			this.sliMadre.ForeColor = System.Drawing.Color.White;
			this.sliMadre.Location = new System.Drawing.Point(452, 144);
			this.sliMadre.Margin = new System.Windows.Forms.Padding(2);
			this.sliMadre.Name = "sliMadre";
			this.sliMadre.Size = new System.Drawing.Size(296, 54);
			this.sliMadre.TabIndex = 2;
			this.sliMadre.Text = "MAMA";
			this.sliMadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sliMadre.DoubleClick += new System.EventHandler(this.sliMadre_DoubleClick);
			// 
			// sliBisAbuelaPadre
			// 
			this.sliBisAbuelaPadre.AutoSize = true;
			this.sliBisAbuelaPadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
			this.sliBisAbuelaPadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sliBisAbuelaPadre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliBisAbuelaPadre.Font = new System.Drawing.Font("Lato", 10F);
			this.sliBisAbuelaPadre.Location = new System.Drawing.Point(152, 28);
			this.sliBisAbuelaPadre.Margin = new System.Windows.Forms.Padding(2);
			this.sliBisAbuelaPadre.Name = "sliBisAbuelaPadre";
			this.sliBisAbuelaPadre.Size = new System.Drawing.Size(146, 54);
			this.sliBisAbuelaPadre.TabIndex = 7;
			this.sliBisAbuelaPadre.Text = "BISABUELAPADRE";
			this.sliBisAbuelaPadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sliBisAbuelaPadre.DoubleClick += new System.EventHandler(this.sliBisAbuelaPadre_DoubleClick);
			// 
			// sliBisAbueloPadre
			// 
			this.sliBisAbueloPadre.AutoSize = true;
			this.sliBisAbueloPadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
			this.sliBisAbueloPadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sliBisAbueloPadre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliBisAbueloPadre.Font = new System.Drawing.Font("Lato", 10F);
			this.sliBisAbueloPadre.Location = new System.Drawing.Point(2, 28);
			this.sliBisAbueloPadre.Margin = new System.Windows.Forms.Padding(2);
			this.sliBisAbueloPadre.Name = "sliBisAbueloPadre";
			this.sliBisAbueloPadre.Size = new System.Drawing.Size(146, 54);
			this.sliBisAbueloPadre.TabIndex = 8;
			this.sliBisAbueloPadre.Tag = "";
			this.sliBisAbueloPadre.Text = "BISABUELOPADRE";
			this.sliBisAbueloPadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sliBisAbueloPadre.DoubleClick += new System.EventHandler(this.sliBisAbueloPadre_DoubleClick);
			// 
			// sliAbuelaPorPadre
			// 
			this.sliAbuelaPorPadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
			this.sliAbuelaPorPadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel1.SetColumnSpan(this.sliAbuelaPorPadre, 2);
			this.sliAbuelaPorPadre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliAbuelaPorPadre.Font = new System.Drawing.Font("Lato", 10F);
			this.sliAbuelaPorPadre.Location = new System.Drawing.Point(2, 86);
			this.sliAbuelaPorPadre.Margin = new System.Windows.Forms.Padding(2);
			this.sliAbuelaPorPadre.Name = "sliAbuelaPorPadre";
			this.sliAbuelaPorPadre.Size = new System.Drawing.Size(296, 54);
			this.sliAbuelaPorPadre.TabIndex = 4;
			this.sliAbuelaPorPadre.Text = "ABUELAPORPADRE";
			this.sliAbuelaPorPadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sliAbuelaPorPadre.DoubleClick += new System.EventHandler(this.sliAbuelaPorPadre_DoubleClick);
			// 
			// sliBisAbueloMadre
			// 
			this.sliBisAbueloMadre.AutoSize = true;
			this.sliBisAbueloMadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
			this.sliBisAbueloMadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sliBisAbueloMadre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliBisAbueloMadre.Font = new System.Drawing.Font("Lato", 10F);
			this.sliBisAbueloMadre.Location = new System.Drawing.Point(602, 28);
			this.sliBisAbueloMadre.Margin = new System.Windows.Forms.Padding(2);
			this.sliBisAbueloMadre.Name = "sliBisAbueloMadre";
			this.sliBisAbueloMadre.Size = new System.Drawing.Size(146, 54);
			this.sliBisAbueloMadre.TabIndex = 9;
			this.sliBisAbueloMadre.Text = "BISABUELOMADRE";
			this.sliBisAbueloMadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sliBisAbueloMadre.DoubleClick += new System.EventHandler(this.sliBisAbueloMadre_DoubleClick);
			// 
			// sliBisAbuelaMadre
			// 
			this.sliBisAbuelaMadre.AutoSize = true;
			this.sliBisAbuelaMadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
			this.sliBisAbuelaMadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sliBisAbuelaMadre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliBisAbuelaMadre.Font = new System.Drawing.Font("Lato", 10F);
			this.sliBisAbuelaMadre.Location = new System.Drawing.Point(752, 28);
			this.sliBisAbuelaMadre.Margin = new System.Windows.Forms.Padding(2);
			this.sliBisAbuelaMadre.Name = "sliBisAbuelaMadre";
			this.sliBisAbuelaMadre.Size = new System.Drawing.Size(147, 54);
			this.sliBisAbuelaMadre.TabIndex = 10;
			this.sliBisAbuelaMadre.Text = "BISABUELAMADRE";
			this.sliBisAbuelaMadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sliBisAbuelaMadre.DoubleClick += new System.EventHandler(this.sliBisAbuelaMadre_DoubleClick);
			// 
			// UCGenealogia
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "UCGenealogia";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Size = new System.Drawing.Size(911, 270);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}



		#endregion
	}
}
