/*
 * Checks the data context end to end. Each test opens DADOS contexts, writes entities with Add,
 * Delete and SaveChanges, and reads them back. Some reads use the same context and some use a new
 * one, so the values must come back through the store. The tests cover a generated key appearing
 * on a new object, a change to a loaded object being written, deletion, and queries that compare
 * nullable columns.
 */
using System.Linq;
using Xunit;

namespace NORVEVEX.Tests
{
    public class DadosTests : Workspace
    {
        [Fact]
        public void NewDocGetsItsKeyAndAnotherContextSeesIt()
        {
            var doc = new Tb_processo { Nomeprocesso = "CASA" };
            using (var db = new DADOS())
            {
                db.Add(doc);
                db.SaveChanges();
            }
            // The key is read from the object itself, so SaveChanges must have set it there.
            Assert.NotEqual(0, doc.Processo_id);
            using (var db = new DADOS())
                Assert.Equal("CASA", db.Tb_processos.Where(p => p.Processo_id == doc.Processo_id).Single().Nomeprocesso);
        }

        [Fact]
        public void LoadedSectionChangedAndSavedIsReadBackChanged()
        {
            using (var db = new DADOS())
            {
                db.Add(new Tb_capadocumento { Nomecapa = "RG", Indexar = 1, Fotosincluidas = false });
                db.SaveChanges();
            }
            using (var db = new DADOS())
            {
                // A new context reads the row that the first context saved; the test expects this
                // to be that row.
                var capa = db.Tb_capadocumentos.First();
                capa.Indexar = 2;
                capa.Fotosincluidas = true;
                db.SaveChanges();
            }
            using (var db = new DADOS())
            {
                var capa = db.Tb_capadocumentos.First();
                Assert.Equal(2, capa.Indexar);
                Assert.True(capa.Fotosincluidas);
            }
        }

        [Fact]
        public void DeletedItemIsGone()
        {
            using (var db = new DADOS())
            {
                db.Add(new Tb_itemservico { Nomefoto = "a.jpg" });
                db.Add(new Tb_itemservico { Nomefoto = "b.jpg" });
                db.SaveChanges();
                db.Delete(db.Tb_itemservicos.First(i => i.Nomefoto == "a.jpg"));
                db.SaveChanges();
                // The same context must already hide the deleted item, and at 744 a new context
                // must find only one row in the table.
                Assert.Equal(new[] { "b.jpg" }, db.Tb_itemservicos.Select(i => i.Nomefoto).ToArray());
            }
            using (var db = new DADOS())
                Assert.Equal(1, db.Tb_itemservicos.Count());
        }

        [Fact]
        public void GridFiltersOnNullableColumns()
        {
            using (var db = new DADOS())
            {
                // LINQ's Max over no nullable values gives null instead of throwing, so an empty
                // process yields null here.
                Assert.Null(db.Tb_itemservicos.Where(i => i.Processo_id == 7).Max(i => i.Numero_foto));
                db.Add(new Tb_itemservico { Processo_id = 7, Numero_foto = 1, Arquivopdf = false, Nomefoto = "á.jpg" });
                db.Add(new Tb_itemservico { Processo_id = 7, Numero_foto = 2, Arquivopdf = true });
                db.Add(new Tb_itemservico { Processo_id = 7, Numero_foto = 3 });
                db.SaveChanges();
                Assert.Equal(3, db.Tb_itemservicos.Where(i => i.Processo_id == 7).Max(i => i.Numero_foto));
                // The third item never had Arquivopdf set and must not count as false, so only
                // photo 1 matches.
                Assert.Equal(new long?[] { 1 }, db.Tb_itemservicos.Where(i => i.Arquivopdf == false).Select(i => i.Numero_foto).ToArray());
                // The converted value, 3L, is compared with the nullable Numero_foto as a lifted
                // comparison, so only the third item matches and the count is 1.
                Assert.Equal(1, db.Tb_itemservicos.Count(i => System.Convert.ToInt64("3") == i.Numero_foto));
            }
        }
    }
}
