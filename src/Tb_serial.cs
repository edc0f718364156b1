/*
 * Holds one serial record with an id, number, language and a nullable validity flag, all as
 * virtual properties over private fields with no validation.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;


namespace NORVEVEX
{
	
	public class Tb_serial
	{
		private long _serialId;
		private string _numero;
		private Nullable<bool> _valido;
		private string _lingua;
		
		public virtual long Serial_id
		{
			get
			{
				return this._serialId;
			}
			set
			{
				this._serialId = value;
			}
		}
		
		public virtual string Numero
		{
			get
			{
				return this._numero;
			}
			set
			{
				this._numero = value;
			}
		}
		
		/// <summary>
		/// Null is a third state, distinct from false.
		/// </summary>
		public virtual Nullable<bool> Valido
		{
			get
			{
				return this._valido;
			}
			set
			{
				this._valido = value;
			}
		}
		
		public virtual string Lingua
		{
			get
			{
				return this._lingua;
			}
			set
			{
				this._lingua = value;
			}
		}
	}
}
#pragma warning restore 1591
