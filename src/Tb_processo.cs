namespace NORVEVEX
{
    /// <summary>
    /// Persistent entity mapped by Telerik OpenAccess; one instance is one stored doc (processo).
    /// </summary>
    public class Tb_processo
    {
        private long _processoId;

        public virtual long Processo_id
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

        private string _nomeprocesso;

        public virtual string Nomeprocesso
        {
            get
            {
                return this._nomeprocesso;
            }
            set
            {
                this._nomeprocesso = value;
            }
        }
    }
}
