/*
 * Exposes a Telerik OpenAccess data context over six entity sets. Constructors fill any
 * connection, backend or metadata they are not given from the static fields at the end. So unless
 * a caller overrides them, every instance shares one SQL Server CE backend configuration and one
 * mapping loaded from an embedded resource.
 */
#pragma warning disable 1591
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using NORVEVEX;
namespace NORVEVEX
{
	public class DADOS : OpenAccessContext
	{
		
		public DADOS() : 
				base(connectionStringName, backend, metadataSource)
		{
		}
		
		public DADOS(string connection) : 
				base(connection, backend, metadataSource)
		{
		}
		
		public DADOS(BackendConfiguration backendConfiguration) : 
				base(connectionStringName, backendConfiguration, metadataSource)
		{
		}
		
		/// <summary>
		/// The metadataSource parameter hides the static field, so the caller's mapping is used
		/// while the backend stays the shared default.
		/// </summary>
		public DADOS(string connection, MetadataSource metadataSource) : 
				base(connection, backend, metadataSource)
		{
		}
		
		public DADOS(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
				base(connection, backendConfiguration, metadataSource)
		{
		}
		
		/// <summary>
		/// Each set comes from GetAll, so queries built on it run only when enumerated.
		/// </summary>
		public IQueryable<Tb_processo> Tb_processos
		{
			get
			{
				return this.GetAll<Tb_processo>();
			}
		}
		
		public IQueryable<Tb_itemservico> Tb_itemservicos
		{
			get
			{
				return this.GetAll<Tb_itemservico>();
			}
		}
		
		public IQueryable<Tb_itempdf> Tb_itempdfs
		{
			get
			{
				return this.GetAll<Tb_itempdf>();
			}
		}
		
		public IQueryable<Tb_capadocumento> Tb_capadocumentos
		{
			get
			{
				return this.GetAll<Tb_capadocumento>();
			}
		}
		
		public IQueryable<Tb_arquivo> Tb_arquivos
		{
			get
			{
				return this.GetAll<Tb_arquivo>();
			}
		}
		
		public IQueryable<Tb_serial> Tb_serials
		{
			get
			{
				return this.GetAll<Tb_serial>();
			}
		}
		public static BackendConfiguration GetBackendConfiguration()
		{
			BackendConfiguration backend = new BackendConfiguration();
			backend.Backend = "sqlce";
			backend.ProviderName = "System.Data.SqlServerCe.3.5";
			return backend;
		}

		private static string connectionStringName = "FdmdataConnection";
		private static BackendConfiguration backend = GetBackendConfiguration();
		private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("DAL.rlinq"); 
	}
}
#pragma warning restore 1591
