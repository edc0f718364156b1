/*
 * Holds one record of plain values: a long key, several nullable long links, text fields and a
 * nullable flag. Each value sits behind a virtual property that reads and writes its own backing
 * field with no checks. Nothing is computed or validated, so any value, including null for strings
 * and nullable types, is stored as given and read back unchanged. No member depends on another, so
 * properties can be set in any order.
 */
using Telerik.OpenAccess;

namespace NORVEVEX
{
    public class Tb_itemservico
    {
        /// <summary>
        /// Non-nullable, so a new instance reports 0 until it is set, and nothing here assigns it
        /// or checks that it is unique.
        /// </summary>
        private long _itemservicoId;

        /// <summary>
        /// Virtual, so a derived type can override the getter or setter; the setter stores the
        /// value without trimming or range checks.
        /// </summary>
        public virtual long Itemservico_id
        {
            get
            {
                return this._itemservicoId;
            }
            set
            {
                this._itemservicoId = value;
            }
        }

        private string _item;

        public virtual string Item
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }

        /// <summary>
        /// Nullable longs here start as null, which lets a record tell "not set" apart from an
        /// explicit 0.
        /// </summary>
        private long? _tiposervicoId;

        public virtual long? Tiposervico_id
        {
            get
            {
                return this._tiposervicoId;
            }
            set
            {
                this._tiposervicoId = value;
            }
        }

        private long? _processoId;

        public virtual long? Processo_id
        {
            get
            {
                return this._processoId;
            }
            set
            {
                this._processoId = value;
            }
        }

        private string _caminho;

        public virtual string Caminho
        {
            get
            {
                return this._caminho;
            }
            set
            {
                this._caminho = value;
            }
        }

        private string _nomefoto;

        public virtual string Nomefoto
        {
            get
            {
                return this._nomefoto;
            }
            set
            {
                this._nomefoto = value;
            }
        }

        private long? _numeroFoto;

        public virtual long? Numero_foto
        {
            get
            {
                return this._numeroFoto;
            }
            set
            {
                this._numeroFoto = value;
            }
        }

        private long? _capadocumentoId;

        public virtual long? Capadocumento_id
        {
            get
            {
                return this._capadocumentoId;
            }
            set
            {
                this._capadocumentoId = value;
            }
        }

        private string _capa;

        public virtual string Capa
        {
            get
            {
                return this._capa;
            }
            set
            {
                this._capa = value;
            }
        }

        private long? _indexar;

        public virtual long? Indexar
        {
            get
            {
                return this._indexar;
            }
            set
            {
                this._indexar = value;
            }
        }

        private string _caminhopdf;

        public virtual string Caminhopdf
        {
            get
            {
                return this._caminhopdf;
            }
            set
            {
                this._caminhopdf = value;
            }
        }

        /// <summary>
        /// Three-state: null, true or false; the getter passes null through, so callers must handle
        /// it before treating the value as a bool.
        /// </summary>
        private bool? _arquivopdf;

        public virtual bool? Arquivopdf
        {
            get
            {
                return this._arquivopdf;
            }
            set
            {
                this._arquivopdf = value;
            }
        }

        private string _caminhooriginal;

        public virtual string Caminhooriginal
        {
            get
            {
                return this._caminhooriginal;
            }
            set
            {
                this._caminhooriginal = value;
            }
        }

        /// <summary>
        /// Parameterless and empty, so every field starts at its default: 0 for the id and null for
        /// everything else.
        /// </summary>
        public Tb_itemservico()
        {
        }
    }
}
