/*
 * Defines a persistent entity whose ten values go through a Telerik OpenAccess StateManager when
 * one is attached, and through plain private fields otherwise. Each public property calls a static
 * Get or Set helper. The helper checks the flags field and the attached manager, then either
 * delegates to the manager by slot number or touches the backing field. The manager works the
 * other way by calling ReplaceField and ProvideField with the same slot numbers, and the static
 * constructor registers those slots, the long identity type and a factory with
 * PersistentClassesRegistry. Slots follow the alphabetical order of the backing field names, from
 * arquivojpgcriado at 0 to quantospdf at 9, and every accessor, switch and registry entry must
 * agree on that order.
 */
using System;
using Telerik.OpenAccess;
using System.ComponentModel; 
namespace NORVEVEX
{
    /// <summary>
    /// Implements PersistenceCapable so the library can attach a StateManager, read and write field
    /// values by slot, and create instances and identities for this type.
    /// </summary>
    public class Tb_capadocumento : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Leaves every field at its default value. The registry factory and both NewInstance
        /// methods rely on this parameterless constructor and attach the state manager afterwards.
        /// </summary>
        public Tb_capadocumento()
        {
        }
        /// <summary>
        /// Identity key at slot 2. It is the only field also set from an object id, and its getter
        /// never consults the state manager.
        /// </summary>
        private long _capadocumentoId;
        /// <summary>
        /// A read returns the backing field directly even when the object is managed. A write goes
        /// through the manager whenever one is attached, whatever the flags hold.
        /// </summary>
        public virtual long Capadocumento_id
        {
            get
            {
                return OpenAccessEnhancedGet_capadocumentoId(this);
            }
            set
            {
                OpenAccessEnhancedSet_capadocumentoId(this, value);
            }
        }
        /// <summary>
        /// Slot 7. The value is nullable, so an absent value is null, and the manager moves it as a
        /// boxed object through its object-field calls.
        /// </summary>
        private System.Nullable<long> _processoId;
        public virtual System.Nullable<long> Processo_id
        {
            get
            {
                return OpenAccessEnhancedGet_processoId(this);
            }
            set
            {
                OpenAccessEnhancedSet_processoId(this, value);
            }
        }
        /// <summary>
        /// Slot 6, moved through the manager's string-field calls rather than the object-field
        /// ones.
        /// </summary>
        private string _nomecapa;
        public virtual string Nomecapa
        {
            get
            {
                return OpenAccessEnhancedGet_nomecapa(this);
            }
            set
            {
                OpenAccessEnhancedSet_nomecapa(this, value);
            }
        }
        /// <summary>
        /// Slot 5, a nullable int moved as a boxed object.
        /// </summary>
        private System.Nullable<int> _indexar;
        public virtual System.Nullable<int> Indexar
        {
            get
            {
                return OpenAccessEnhancedGet_indexar(this);
            }
            set
            {
                OpenAccessEnhancedSet_indexar(this, value);
            }
        }
        
        /// <summary>
        /// Slot 4, a nullable bool moved as a boxed object.
        /// </summary>
        private System.Nullable<bool> _fotosincluidas;
        public virtual System.Nullable<bool> Fotosincluidas
        {
            get
            {
                return OpenAccessEnhancedGet_fotosincluidas(this);
            }
            set
            {
                OpenAccessEnhancedSet_fotosincluidas(this, value);
            }
        }
        /// <summary>
        /// Slot 8, a nullable int moved as a boxed object.
        /// </summary>
        private System.Nullable<int> _quantasfotos;
        public virtual System.Nullable<int> Quantasfotos
        {
            get
            {
                return OpenAccessEnhancedGet_quantasfotos(this);
            }
            set
            {
                OpenAccessEnhancedSet_quantasfotos(this, value);
            }
        }
        /// <summary>
        /// Slot 9, the highest slot, a nullable int moved as a boxed object.
        /// </summary>
        private System.Nullable<int> _quantospdf;
        public virtual System.Nullable<int> Quantospdf
        {
            get
            {
                return OpenAccessEnhancedGet_quantospdf(this);
            }
            set
            {
                OpenAccessEnhancedSet_quantospdf(this, value);
            }
        }
        /// <summary>
        /// Slot 1, moved through the manager's string-field calls.
        /// </summary>
        private string _caminho;
        public virtual string Caminho
        {
            get
            {
                return OpenAccessEnhancedGet_caminho(this);
            }
            set
            {
                OpenAccessEnhancedSet_caminho(this, value);
            }
        }

        /// <summary>
        /// Slot 3, a nullable bool moved as a boxed object.
        /// </summary>
        private System.Nullable<bool> _fotosimportadas;
        public virtual System.Nullable<bool> Fotosimportadas
        {
            get
            {
                return OpenAccessEnhancedGet_fotosimportadas(this);
            }
            set
            {
                OpenAccessEnhancedSet_fotosimportadas(this, value);
            }
        }
        /// <summary>
        /// Slot 0, a nullable bool moved as a boxed object.
        /// </summary>
        private System.Nullable<bool> _arquivojpgcriado;
        public virtual System.Nullable<bool> Arquivojpgcriado
        {
            get
            {
                return OpenAccessEnhancedGet_arquivojpgcriado(this);
            }
            set
            {
                OpenAccessEnhancedSet_arquivojpgcriado(this, value);
            }
        }
        /// <summary>
        /// Never assigned in this class, so as a static readonly int it stays 0. Every slot number
        /// is a local index plus this value, so the slots run from 0 to 9. For example, Nomecapa
        /// uses 6 + 0 = 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// The attached manager, or null while the object is detached. NonSerialized keeps it out
        /// of formatter-based serialization, so a deserialized copy starts detached and its
        /// accessors fall back to the backing fields.
        /// </summary>
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Copied from the manager by ReplaceFlags. Getters consult the manager only when this
        /// value is positive, setters whenever it is non-zero, and at 0 both work on the backing
        /// fields alone. Being NonSerialized, it comes back as 0 after deserialization.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 10 in the static constructor, matching the ten registry entries and the count
        /// returned by GetManagedFieldCount.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// The state queries here share one pattern. With no manager attached they answer false
        /// instead of throwing; otherwise they forward the question to the manager, passing this
        /// object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
      		if (this.OpenAccessEnhancedStateManager == null) return false;
      		return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
      		if (this.OpenAccessEnhancedStateManager == null) return false;
      		return this.OpenAccessEnhancedStateManager.isTransactional(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
      		if (this.OpenAccessEnhancedStateManager == null) return false;
      		return this.OpenAccessEnhancedStateManager.isNew(this);
        }
        /// <summary>
        /// The field name is forwarded unchanged to isDirty; while detached every name reports
        /// false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldname)
        {
      		if (this.OpenAccessEnhancedStateManager == null) return false;
      		return this.OpenAccessEnhancedStateManager.isDirty(this, fieldname);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
      		if (this.OpenAccessEnhancedStateManager == null) return false;
      		return this.OpenAccessEnhancedStateManager.isDeleted(this);
        }
        /// <summary>
        /// Marks the named field as changed. It does nothing while detached, so a detached object
        /// keeps no record of the change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldname)
        {
      		if (this.OpenAccessEnhancedStateManager == null) return;
      		this.OpenAccessEnhancedStateManager.makeDirty(this, fieldname);
        }
        /// <summary>
        /// Returns null while detached; otherwise the manager is asked which persistence manager
        /// owns this object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
      		if (this.OpenAccessEnhancedStateManager == null) return null;
      		return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// Returns null while detached; otherwise the manager's identity for this object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
      		if (this.OpenAccessEnhancedStateManager == null) return null; 
            return this.OpenAccessEnhancedStateManager.getObjectId(this);
        }
        /// <summary>
        /// Getter pattern for slot 0, repeated for every nullable and string field below. It asks
        /// the manager's getObjectField for the value, passing the current backing value along,
        /// only when three things hold: the flags are positive, a manager is attached, and isLoaded
        /// reports the slot as not loaded. In every other case it returns the backing field. The
        /// manager's answer is cast back to bool?, so null stays null and a boxed value of another
        /// type throws InvalidCastException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_arquivojpgcriado(Tb_capadocumento _Tb_capadocumento)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
                if (manager != null)
		        {
                    // With the inherited count at 0, fieldNo is 0. It must equal this field's
                    // index in the registry array and its case number in ReplaceField and
                    // ProvideField.
                    int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // The manager's answer is returned to the caller, and this method does not
                    // store it in the backing field.
                    if (!manager.isLoaded(_Tb_capadocumento, fieldNo)) return ((System.Nullable<bool>)manager.getObjectField(_Tb_capadocumento, fieldNo, _Tb_capadocumento._arquivojpgcriado));
                }
            }
            return (_Tb_capadocumento._arquivojpgcriado);
        }
        /// <summary>
        /// Setter pattern for slot 0, repeated for the other non-key fields. When the flags are
        /// non-zero and a manager is attached, the manager receives the slot, the old backing value
        /// and the new value, and the method returns without assigning the field. Otherwise the
        /// value is written straight into the field; on a new detached object the flags are 0, so
        /// setting Arquivojpgcriado to true just stores true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_arquivojpgcriado(Tb_capadocumento _Tb_capadocumento, System.Nullable<bool> _val)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.setObjectField(_Tb_capadocumento, 0 + OpenAccessEnhancedInheritedFieldCount, _Tb_capadocumento._arquivojpgcriado, _val);
					// Returning here skips the direct assignment below, so in the managed case
					// this method does not change the backing field itself.
					return;
				}
			}
			_Tb_capadocumento._arquivojpgcriado = _val;
 
        }
        /// <summary>
        /// Same pattern as slot 0 but for a string at slot 1, read through getStringField, so no
        /// cast is needed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_caminho(Tb_capadocumento _Tb_capadocumento)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
                if (manager != null)
		        {
                    int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(_Tb_capadocumento, fieldNo)) return (manager.getStringField(_Tb_capadocumento, fieldNo, _Tb_capadocumento._caminho));
                }
            }
            return (_Tb_capadocumento._caminho);
        }
        /// <summary>
        /// String setter for slot 1, forwarding the old and new text to setStringField when
        /// managed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_caminho(Tb_capadocumento _Tb_capadocumento, string _val)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.setStringField(_Tb_capadocumento, 1 + OpenAccessEnhancedInheritedFieldCount, _Tb_capadocumento._caminho, _val);
					return;
				}
			}
			_Tb_capadocumento._caminho = _val;
 
        }
        /// <summary>
        /// Key getter. It returns the field without checking the flags, the manager or whether the
        /// slot is loaded, so it reports whatever _capadocumentoId currently holds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGet_capadocumentoId(Tb_capadocumento _Tb_capadocumento)
        {
            return (_Tb_capadocumento._capadocumentoId);
        }
        /// <summary>
        /// Key setter. Unlike the other setters it ignores the flags and forwards to setLongField
        /// at slot 2 whenever a manager is attached, even when the flags are 0. Only a detached
        /// object has the field written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_capadocumentoId(Tb_capadocumento _Tb_capadocumento, long _val)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.setLongField(_Tb_capadocumento, 2 + OpenAccessEnhancedInheritedFieldCount, _Tb_capadocumento._capadocumentoId, _val);
				return;
			}
			_Tb_capadocumento._capadocumentoId = _val;
 
        }
        /// <summary>
        /// Getter for slot 3, same pattern as slot 0, with the manager's answer cast back to bool?.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_fotosimportadas(Tb_capadocumento _Tb_capadocumento)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
                if (manager != null)
		        {
                    int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(_Tb_capadocumento, fieldNo)) return ((System.Nullable<bool>)manager.getObjectField(_Tb_capadocumento, fieldNo, _Tb_capadocumento._fotosimportadas));
                }
            }
            return (_Tb_capadocumento._fotosimportadas);
        }
        /// <summary>
        /// Setter for slot 3, same pattern as slot 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fotosimportadas(Tb_capadocumento _Tb_capadocumento, System.Nullable<bool> _val)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.setObjectField(_Tb_capadocumento, 3 + OpenAccessEnhancedInheritedFieldCount, _Tb_capadocumento._fotosimportadas, _val);
					return;
				}
			}
			_Tb_capadocumento._fotosimportadas = _val;
 
        }
        /// <summary>
        /// Getter for slot 4, same pattern as slot 0, with the manager's answer cast back to bool?.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_fotosincluidas(Tb_capadocumento _Tb_capadocumento)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
                if (manager != null)
		        {
                    int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(_Tb_capadocumento, fieldNo)) return ((System.Nullable<bool>)manager.getObjectField(_Tb_capadocumento, fieldNo, _Tb_capadocumento._fotosincluidas));
                }
            }
            return (_Tb_capadocumento._fotosincluidas);
        }
        /// <summary>
        /// Setter for slot 4, same pattern as slot 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fotosincluidas(Tb_capadocumento _Tb_capadocumento, System.Nullable<bool> _val)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.setObjectField(_Tb_capadocumento, 4 + OpenAccessEnhancedInheritedFieldCount, _Tb_capadocumento._fotosincluidas, _val);
					return;
				}
			}
			_Tb_capadocumento._fotosincluidas = _val;
 
        }
        /// <summary>
        /// Getter for slot 5. The manager's answer is cast back to int?, so it must be a boxed int
        /// or null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_indexar(Tb_capadocumento _Tb_capadocumento)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
                if (manager != null)
		        {
                    int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(_Tb_capadocumento, fieldNo)) return ((System.Nullable<int>)manager.getObjectField(_Tb_capadocumento, fieldNo, _Tb_capadocumento._indexar));
                }
            }
            return (_Tb_capadocumento._indexar);
        }
        /// <summary>
        /// Setter for slot 5, forwarding old and new values as boxed objects when managed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_indexar(Tb_capadocumento _Tb_capadocumento, System.Nullable<int> _val)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.setObjectField(_Tb_capadocumento, 5 + OpenAccessEnhancedInheritedFieldCount, _Tb_capadocumento._indexar, _val);
					return;
				}
			}
			_Tb_capadocumento._indexar = _val;
 
        }
        /// <summary>
        /// Getter for slot 6, a string read through getStringField when the slot is not loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nomecapa(Tb_capadocumento _Tb_capadocumento)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
                if (manager != null)
		        {
                    int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(_Tb_capadocumento, fieldNo)) return (manager.getStringField(_Tb_capadocumento, fieldNo, _Tb_capadocumento._nomecapa));
                }
            }
            return (_Tb_capadocumento._nomecapa);
        }
        /// <summary>
        /// Setter for slot 6, forwarding through setStringField when managed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nomecapa(Tb_capadocumento _Tb_capadocumento, string _val)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.setStringField(_Tb_capadocumento, 6 + OpenAccessEnhancedInheritedFieldCount, _Tb_capadocumento._nomecapa, _val);
					return;
				}
			}
			_Tb_capadocumento._nomecapa = _val;
 
        }
        /// <summary>
        /// Getter for slot 7. The manager's answer is cast back to long?, so it must be a boxed
        /// long or null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_processoId(Tb_capadocumento _Tb_capadocumento)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
                if (manager != null)
		        {
                    int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(_Tb_capadocumento, fieldNo)) return ((System.Nullable<long>)manager.getObjectField(_Tb_capadocumento, fieldNo, _Tb_capadocumento._processoId));
                }
            }
            return (_Tb_capadocumento._processoId);
        }
        /// <summary>
        /// Setter for slot 7, same pattern as slot 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_processoId(Tb_capadocumento _Tb_capadocumento, System.Nullable<long> _val)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.setObjectField(_Tb_capadocumento, 7 + OpenAccessEnhancedInheritedFieldCount, _Tb_capadocumento._processoId, _val);
					return;
				}
			}
			_Tb_capadocumento._processoId = _val;
 
        }
        /// <summary>
        /// Getter for slot 8, cast back to int?.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_quantasfotos(Tb_capadocumento _Tb_capadocumento)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
                if (manager != null)
		        {
                    int fieldNo = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(_Tb_capadocumento, fieldNo)) return ((System.Nullable<int>)manager.getObjectField(_Tb_capadocumento, fieldNo, _Tb_capadocumento._quantasfotos));
                }
            }
            return (_Tb_capadocumento._quantasfotos);
        }
        /// <summary>
        /// Setter for slot 8, same pattern as slot 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_quantasfotos(Tb_capadocumento _Tb_capadocumento, System.Nullable<int> _val)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.setObjectField(_Tb_capadocumento, 8 + OpenAccessEnhancedInheritedFieldCount, _Tb_capadocumento._quantasfotos, _val);
					return;
				}
			}
			_Tb_capadocumento._quantasfotos = _val;
 
        }
        /// <summary>
        /// Getter for the last slot, 9. Adding a field needs a new slot number, a registry entry,
        /// cases in both switches, and matching counts in the static constructor and
        /// GetManagedFieldCount.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_quantospdf(Tb_capadocumento _Tb_capadocumento)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
                if (manager != null)
		        {
                    int fieldNo = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(_Tb_capadocumento, fieldNo)) return ((System.Nullable<int>)manager.getObjectField(_Tb_capadocumento, fieldNo, _Tb_capadocumento._quantospdf));
                }
            }
            return (_Tb_capadocumento._quantospdf);
        }
        /// <summary>
        /// Setter for slot 9, same pattern as slot 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_quantospdf(Tb_capadocumento _Tb_capadocumento, System.Nullable<int> _val)
        {
            if (_Tb_capadocumento.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _Tb_capadocumento.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.setObjectField(_Tb_capadocumento, 9 + OpenAccessEnhancedInheritedFieldCount, _Tb_capadocumento._quantospdf, _val);
					return;
				}
			}
			_Tb_capadocumento._quantospdf = _val;
 
        }

        /// <summary>
        /// If a manager is already attached, that manager decides the result through
        /// replacingStateManager and may return something other than sm. Only a detached object
        /// takes sm as given, so passing null to a detached object leaves it detached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            if(this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            else
                this.OpenAccessEnhancedStateManager = sm;
        }
        /// <summary>
        /// Loads one value from the manager into its backing field, choosing the field by slot
        /// minus the inherited count; for example, slot 6 fills _nomecapa from
        /// replacingStringField. A manager must be attached, because its reference is used without
        /// a null check. Any slot outside 0 to 9 throws MemberAccessException. Values go straight
        /// into the fields, bypassing the Set helpers, so nothing is reported back to the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNo)
        {
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                // Object-field slots are cast back to their nullable types. A null from the
                // manager becomes null, and a value of another type throws InvalidCastException.
                case 0: this._arquivojpgcriado = ((System.Nullable<bool>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)); break;
                case 1: this._caminho = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo); break;
                // The key comes back as a long through replacingLongField, matching the long-field
                // calls its setter and ProvideField use.
                case 2: this._capadocumentoId = this.OpenAccessEnhancedStateManager.replacingLongField(this, fieldNo); break;
                case 3: this._fotosimportadas = ((System.Nullable<bool>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)); break;
                case 4: this._fotosincluidas = ((System.Nullable<bool>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)); break;
                case 5: this._indexar = ((System.Nullable<int>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)); break;
                case 6: this._nomecapa = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo); break;
                case 7: this._processoId = ((System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)); break;
                case 8: this._quantasfotos = ((System.Nullable<int>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)); break;
                case 9: this._quantospdf = ((System.Nullable<int>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// Mirror of ReplaceField. It hands one slot's current backing value to the manager through
        /// the matching typed provided call. It reads the fields directly rather than through the
        /// Get helpers, so an unloaded slot provides whatever its backing field holds. It has the
        /// same need for an attached manager and throws the same MemberAccessException for unknown
        /// slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNo)
        {
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this._arquivojpgcriado); break;
                case 1: OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, this._caminho); break;
                case 2: OpenAccessEnhancedStateManager.providedLongField(this, fieldNo, this._capadocumentoId); break;
                case 3: OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this._fotosimportadas); break;
                case 4: OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this._fotosincluidas); break;
                case 5: OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this._indexar); break;
                case 6: OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, this._nomecapa); break;
                case 7: OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this._processoId); break;
                case 8: OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this._quantasfotos); break;
                case 9: OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this._quantospdf); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// Forwards to preSerialize only when a manager is attached; a detached object does nothing
        /// here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if(this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager.preSerialize(this);
        }
        /// <summary>
        /// Refreshes the flags from the manager. While detached it keeps the current value rather
        /// than resetting it to 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if(this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        /// <summary>
        /// Replaces each listed slot in array order. An empty array does nothing, a repeated slot
        /// is replaced again, and a null array throws NullReferenceException. An invalid slot
        /// throws only after the slots before it have already been replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNos)
        {
            for(int i=0; i<fieldNos.Length;i++)
                OpenAccessEnhancedReplaceField(fieldNos[i]);
        }
        /// <summary>
        /// Provides each listed slot in array order, with the same behaviour on empty, repeated,
        /// null or invalid input as ReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNos)
        {
            for(int i=0; i<fieldNos.Length;i++)
                OpenAccessEnhancedProvideField(fieldNos[i]);
        }
        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate. It returns a detached
        /// object with default fields and flags at 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Tb_capadocumento();
        }
        /// <summary>
        /// Runs once before the type is first used. It builds one RegistryFieldInfo per slot by
        /// finding each private backing field by name through reflection. It then registers the
        /// type with LongIdentity as its id type, no base type, and the factory above. Renaming a
        /// backing field without updating its string here makes GetField return null for that
        /// entry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Tb_capadocumento()
        {
            OpenAccessEnhancedSlotCount = 10;
		    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] tempfields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
			    // The array index is the slot number, so entry 0 must describe the field that slot
			    // 0 serves in the accessors and switches. The trailing string is the matching
			    // property name.
			    tempfields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_capadocumento).GetField("_arquivojpgcriado", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Arquivojpgcriado");
			    tempfields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_capadocumento).GetField("_caminho", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Caminho");
			    // The key entry differs from every other entry in its first two boolean arguments,
			    // in line with its role as the single long identity field.
			    tempfields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_capadocumento).GetField("_capadocumentoId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "Capadocumento_id");
			    tempfields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_capadocumento).GetField("_fotosimportadas", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Fotosimportadas");
			    tempfields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_capadocumento).GetField("_fotosincluidas", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Fotosincluidas");
			    tempfields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_capadocumento).GetField("_indexar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Indexar");
			    tempfields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_capadocumento).GetField("_nomecapa", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Nomecapa");
			    tempfields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_capadocumento).GetField("_processoId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Processo_id");
			    tempfields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_capadocumento).GetField("_quantasfotos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Quantasfotos");
			    tempfields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_capadocumento).GetField("_quantospdf", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Quantospdf");
			    
			    // No base type is registered; the class implements PersistenceCapable directly and
			    // inherits no persistent fields.
			    System.Type baseType = null;
			    // Identities for this type are LongIdentity values, which is why
			    // CopyKeyFieldsFromObjectId casts to that type and NewObjectIdInstance builds it.
			    System.Type idType = typeof(Telerik.OpenAccess.RT.OID.LongIdentity);
			    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Tb_capadocumento), idType, tempfields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// With the inherited count at 0 this returns 10 + 0 = 10, which must stay in step with
        /// OpenAccessEnhancedSlotCount and the registry array length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 10 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Always throws MemberAccessException. For this type the key is copied only from an object
        /// id, never into one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId _id)
        {
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
        /// <summary>
        /// Casts the id to LongIdentity, so another IObjectId type throws InvalidCastException, and
        /// a null id fails with NullReferenceException on getKey. The key is written straight into
        /// _capadocumentoId, bypassing the setter, so the manager is not told about it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId _id)
        {
		    Telerik.OpenAccess.RT.OID.LongIdentity oid = (Telerik.OpenAccess.RT.OID.LongIdentity)_id;
		    this._capadocumentoId = oid.getKey();
		}
        /// <summary>
        /// Builds an id from the current key value. On an object whose key was never set, that
        /// value is 0, the default for long.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Tb_capadocumento), this._capadocumentoId);
		}
        /// <summary>
        /// Builds an id from a text form of the key; how the text is interpreted is left to
        /// LongIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string val)
        {
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Tb_capadocumento), val);
		}
        /// <summary>
        /// Creates a managed instance for the given id, and the order of steps matters. The manager
        /// must be attached before ReplaceFlags, which does nothing while detached. The key is
        /// copied last, without a manager call, so the new object's key matches oid.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, Telerik.OpenAccess.IObjectId oid)
        {
            Tb_capadocumento tempObj = new Tb_capadocumento();
			tempObj.OpenAccessEnhancedReplaceStateManager(sm);
			tempObj.OpenAccessEnhancedReplaceFlags();
			tempObj.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return tempObj;
		}
        /// <summary>
        /// Same as the other overload but sets no key, so _capadocumentoId stays 0 until it is
        /// assigned later.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            Tb_capadocumento tempObj = new Tb_capadocumento();
			tempObj.OpenAccessEnhancedReplaceStateManager(sm);
			tempObj.OpenAccessEnhancedReplaceFlags();
			return tempObj;
		}
    }
}
