/*
 * Holds a persisted record with a long key, three strings and three nullable long values, and lets
 * the Telerik OpenAccess runtime track, load and save it. Each public property passes through a
 * static accessor pair: when a state manager is attached and the flags allow it, reads of unloaded
 * fields and writes go through that manager, and otherwise the private field is used directly. The
 * runtime moves values in and out by numbered slots, through OpenAccessEnhancedReplaceField and
 * OpenAccessEnhancedProvideField. These slot numbers must agree with the accessors and with the
 * field list registered in InitSlotCount. Initialising the static slot count registers the type,
 * its key type and its factory, and NewInstance attaches a manager, then flags, then the key, in
 * that order.
 */
using System;
using Telerik.OpenAccess;
using System.ComponentModel;

namespace NORVEVEX
{
    /// <summary>
    /// Every persisted value lives in a private field reached through static OpenAccessEnhanced
    /// accessors; the public virtual properties add no logic of their own.
    /// </summary>
    public class Tb_arquivo : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {

        /// <summary>
        /// Slot 0 and the only key field: it is registered with LongIdentity as key type and is
        /// filled from an identity by OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        private long _arquivoId;
        /// <summary>
        /// Unlike the other properties, the getter path never consults the state manager, so it
        /// always returns the in-memory key.
        /// </summary>
        public virtual long Arquivo_id
        {

            get
            {
                return (long)Tb_arquivo.OpenAccessEnhancedGet_arquivoId(this);
            }
            set
            {
                Tb_arquivo.OpenAccessEnhancedSet_arquivoId(this, value);
            }

        }

        /// <summary>
        /// Slot 1. Slots follow the alphabetical order of the field names, not declaration order,
        /// so _processoId just below is slot 5.
        /// </summary>
        private string _caminho;
        public virtual string Caminho
        {

            get
            {
                return (string)Tb_arquivo.OpenAccessEnhancedGet_caminho(this);
            }
            set
            {
                Tb_arquivo.OpenAccessEnhancedSet_caminho(this, value);
            }

        }

        /// <summary>
        /// Null means no value; nullable values travel through the state manager's object-field
        /// calls rather than its long-field calls.
        /// </summary>
        private System.Nullable<long> _processoId;
        public virtual System.Nullable<long> Processo_id
        {

            get
            {
                return (System.Nullable<long>)Tb_arquivo.OpenAccessEnhancedGet_processoId(this);
            }
            set
            {
                Tb_arquivo.OpenAccessEnhancedSet_processoId(this, value);
            }

        }

        private string _nome;
        public virtual string Nome
        {

            get
            {
                return (string)Tb_arquivo.OpenAccessEnhancedGet_nome(this);
            }
            set
            {
                Tb_arquivo.OpenAccessEnhancedSet_nome(this, value);
            }

        }

        /// <summary>
        /// Kept as a string; the class neither parses nor checks its content.
        /// </summary>
        private string _tamanho;
        public virtual string Tamanho
        {

            get
            {
                return (string)Tb_arquivo.OpenAccessEnhancedGet_tamanho(this);
            }
            set
            {
                Tb_arquivo.OpenAccessEnhancedSet_tamanho(this, value);
            }

        }

        private System.Nullable<long> _capadocumentoId;
        public virtual System.Nullable<long> Capadocumento_id
        {

            get
            {
                return (System.Nullable<long>)Tb_arquivo.OpenAccessEnhancedGet_capadocumentoId(this);
            }
            set
            {
                Tb_arquivo.OpenAccessEnhancedSet_capadocumentoId(this, value);
            }

        }

        private System.Nullable<long> _itemservicoId;
        public virtual System.Nullable<long> Itemservico_id
        {

            get
            {
                return (System.Nullable<long>)Tb_arquivo.OpenAccessEnhancedGet_itemservicoId(this);
            }
            set
            {
                Tb_arquivo.OpenAccessEnhancedSet_itemservicoId(this, value);
            }

        }

        #region OpenAccess generated code, do not modify!!!
        /// <summary>
        /// Zero because no persistent base type is registered (InitSlotCount passes a null base
        /// type); every absolute slot index is this offset plus a local slot 0 to 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

        /// <summary>
        /// Being NonSerialized, a deserialized copy has no state manager, so its accessors use
        /// plain field access and the state queries below report false.
        /// </summary>
        [NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Gates the accessors: reads use the state manager only when this is greater than zero,
        /// writes whenever it is non-zero. It stays 0 until OpenAccessEnhancedReplaceFlags copies a
        /// value from an attached manager.
        /// </summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Each of these state queries answers false on a detached object (no state manager)
        /// instead of throwing, so they can be called on plain new instances.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == 
                null) return false;
            return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == 
                null) return false;
            return this.OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == 
                null) return false;
            return this.OpenAccessEnhancedStateManager.isNew(this);
        }

        /// <summary>
        /// e is passed unchanged to the state manager as the field to check; with no manager the
        /// answer is false whatever e holds.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string e)
        {
            if (this.OpenAccessEnhancedStateManager == 
                null) return false;
            return this.OpenAccessEnhancedStateManager.isDirty(this, e);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == 
                null) return false;
            return this.OpenAccessEnhancedStateManager.isDeleted(this);
        }

        /// <summary>
        /// Does nothing when detached, so marking a field on an unmanaged object has no effect and
        /// raises no error.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string e)
        {
            if (this.OpenAccessEnhancedStateManager == 
                null) return;
            this.OpenAccessEnhancedStateManager.makeDirty(this, e);
        }

        /// <summary>
        /// A detached object yields null rather than an exception, and so does the object id query
        /// below.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == 
                null) return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == 
                null) return null;
            return this.OpenAccessEnhancedStateManager.getObjectId(this);
        }

        #region Code generated by Enhancer
        /// <summary>
        /// Reads the key field directly, with no flags or load check.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGet_arquivoId(Tb_arquivo instance)
        {
            return (long)instance._arquivoId;
        }

        /// <summary>
        /// When a manager is attached it receives slot, old value and new value, and the field is
        /// not assigned here; the field is set directly only when detached. No flags check applies,
        /// unlike the other setters.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_arquivoId(Tb_arquivo instance, long value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setLongField(
                    instance,
                    OpenAccessEnhancedInheritedFieldCount + 0,
                    (long)instance._arquivoId,
                    value);
            } else {
                instance._arquivoId = value;
            }
        }

        /// <summary>
        /// The manager is asked only when flags are positive, a manager is attached and slot 1 is
        /// not loaded; the current field value is passed as an argument. Example: flags 1 and slot
        /// 1 unloaded returns getStringField's result; flags 0 returns _caminho as it is.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_caminho(Tb_arquivo instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    if (!sm.isLoaded(instance, OpenAccessEnhancedInheritedFieldCount + 1))
                        return (string)sm.getStringField(
							instance,
							OpenAccessEnhancedInheritedFieldCount + 1,
                            instance._caminho);
                }
            }
            return (string)instance._caminho;
        }

        /// <summary>
        /// With non-zero flags and a manager, the change is handed over and the method returns
        /// before touching _caminho. A negative flags value takes this path even though the getter
        /// would read the field directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_caminho(Tb_arquivo instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(
                        instance,
                        OpenAccessEnhancedInheritedFieldCount + 1,
                        (string)instance._caminho,
                        (string)value);
				    return;
                }
            }
           instance._caminho = value;
        }

        /// <summary>
        /// Same pattern as the string getter, at slot 2, using getObjectField so the nullable value
        /// is boxed and cast back to long?.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_capadocumentoId(Tb_arquivo instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    if (!sm.isLoaded(instance, OpenAccessEnhancedInheritedFieldCount + 2))
                        return (System.Nullable<long>)sm.getObjectField(
							instance,
							OpenAccessEnhancedInheritedFieldCount + 2,
                            instance._capadocumentoId);
                }
            }
            return (System.Nullable<long>)instance._capadocumentoId;
        }

        /// <summary>
        /// Slot 2 through setObjectField; a null value is passed on as null. The field is written
        /// here only when detached or when flags are 0.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_capadocumentoId(Tb_arquivo instance, System.Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setObjectField(
                        instance,
                        OpenAccessEnhancedInheritedFieldCount + 2,
                        (System.Nullable<long>)instance._capadocumentoId,
                        (System.Nullable<long>)value);
				    return;
                }
            }
           instance._capadocumentoId = value;
        }

        /// <summary>
        /// Slot 3; only the slot number and field differ from the getter above.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_itemservicoId(Tb_arquivo instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    if (!sm.isLoaded(instance, OpenAccessEnhancedInheritedFieldCount + 3))
                        return (System.Nullable<long>)sm.getObjectField(
							instance,
							OpenAccessEnhancedInheritedFieldCount + 3,
                            instance._itemservicoId);
                }
            }
            return (System.Nullable<long>)instance._itemservicoId;
        }

        /// <summary>
        /// Slot 3 setter, with the same early return after handing the change to the manager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemservicoId(Tb_arquivo instance, System.Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setObjectField(
                        instance,
                        OpenAccessEnhancedInheritedFieldCount + 3,
                        (System.Nullable<long>)instance._itemservicoId,
                        (System.Nullable<long>)value);
				    return;
                }
            }
           instance._itemservicoId = value;
        }

        /// <summary>
        /// Slot 4, string accessor pair like slot 1.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nome(Tb_arquivo instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    if (!sm.isLoaded(instance, OpenAccessEnhancedInheritedFieldCount + 4))
                        return (string)sm.getStringField(
							instance,
							OpenAccessEnhancedInheritedFieldCount + 4,
                            instance._nome);
                }
            }
            return (string)instance._nome;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nome(Tb_arquivo instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(
                        instance,
                        OpenAccessEnhancedInheritedFieldCount + 4,
                        (string)instance._nome,
                        (string)value);
				    return;
                }
            }
           instance._nome = value;
        }

        /// <summary>
        /// Slot 5: _processoId is declared second but sorts fifth, so this number must match case 5
        /// in both switches and the entry at index 5 in InitSlotCount.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_processoId(Tb_arquivo instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    if (!sm.isLoaded(instance, OpenAccessEnhancedInheritedFieldCount + 5))
                        return (System.Nullable<long>)sm.getObjectField(
							instance,
							OpenAccessEnhancedInheritedFieldCount + 5,
                            instance._processoId);
                }
            }
            return (System.Nullable<long>)instance._processoId;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_processoId(Tb_arquivo instance, System.Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setObjectField(
                        instance,
                        OpenAccessEnhancedInheritedFieldCount + 5,
                        (System.Nullable<long>)instance._processoId,
                        (System.Nullable<long>)value);
				    return;
                }
            }
           instance._processoId = value;
        }

        /// <summary>
        /// Slot 6, the last one; the count of 7 covers indices 0 through 6.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tamanho(Tb_arquivo instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    if (!sm.isLoaded(instance, OpenAccessEnhancedInheritedFieldCount + 6))
                        return (string)sm.getStringField(
							instance,
							OpenAccessEnhancedInheritedFieldCount + 6,
                            instance._tamanho);
                }
            }
            return (string)instance._tamanho;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tamanho(Tb_arquivo instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(
                        instance,
                        OpenAccessEnhancedInheritedFieldCount + 6,
                        (string)instance._tamanho,
                        (string)value);
				    return;
                }
            }
           instance._tamanho = value;
        }

        /// <summary>
        /// If a manager is already attached, that manager produces the replacement through
        /// replacingStateManager and its result is stored; only a detached object takes sm
        /// directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        { 
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(
                    (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, sm);
            else 
                this.OpenAccessEnhancedStateManager = sm;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            // Subtracting the inherited count maps the runtime's absolute index to a local slot;
            // with offset 0, index 4 lands in case 4 and sets _nome. An attached manager is
            // required, since the calls below are made without a null check.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                // Each case assigns the private field directly, bypassing the setters and their
                // state manager calls.
                case 0:
                    this._arquivoId = this.OpenAccessEnhancedStateManager.replacingLongField(
                        this, index);
                    break;
                case 1:
                    this._caminho = (string)this.OpenAccessEnhancedStateManager.replacingStringField(
                        this, index);
                    break;
                case 2:
                    this._capadocumentoId = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(
                        this, index);
                    break;
                case 3:
                    this._itemservicoId = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(
                        this, index);
                    break;
                case 4:
                    this._nome = (string)this.OpenAccessEnhancedStateManager.replacingStringField(
                        this, index);
                    break;
                case 5:
                    this._processoId = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(
                        this, index);
                    break;
                case 6:
                    this._tamanho = (string)this.OpenAccessEnhancedStateManager.replacingStringField(
                        this, index);
                    break;
                // Any index outside 0 to 6 after the offset, negative ones included, throws
                // MemberAccessException; the slot in the message is fixed at -1, not the actual
                // index.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)"); 
            }
        }

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            // Mirror of OpenAccessEnhancedReplaceField: each slot must name the same field in both
            // switches, or values would be read from one field and written into another.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                // Hands the raw field value to the manager with no load check, so a field is
                // provided as whatever it currently holds.
                case 0:
                    this.OpenAccessEnhancedStateManager.providedLongField(
                        this, index, this._arquivoId);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedStringField(
                        this, index, this._caminho);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedObjectField(
                        this, index, this._capadocumentoId);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.providedObjectField(
                        this, index, this._itemservicoId);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.providedStringField(
                        this, index, this._nome);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.providedObjectField(
                        this, index, this._processoId);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.providedStringField(
                        this, index, this._tamanho);
                    break;
                // Out-of-range slots fail with the same exception type as on the replace path.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)"); 
            }
            
        }

        /// <summary>
        /// No-op when detached; otherwise the manager is called before the object is serialized,
        /// since the manager itself is not serialized with it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.preSerialize(this);
        }

        /// <summary>
        /// Copying the manager's flags switches the accessors from direct field access to managed
        /// access; when detached the flags keep their current value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        /// <summary>
        /// Indices are handled in array order: an empty array does nothing, a null array throws
        /// NullReferenceException, and an invalid index throws after the earlier slots were already
        /// replaced.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] indices)
        {
            for (int i=0;i<indices.Length;i++)
            {
                this.OpenAccessEnhancedReplaceField(indices[i]);
            }
        }

        /// <summary>
        /// Same order and failure behaviour as OpenAccessEnhancedReplaceFields, reading fields out
        /// instead of writing them.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] indices)
        {
            for (int i=0;i<indices.Length;i++)
            {
                this.OpenAccessEnhancedProvideField(indices[i]);
            }
        }

        /// <summary>
        /// Initialising this static field runs InitSlotCount, so registering the type with the
        /// runtime happens during static initialisation of the class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = InitSlotCount();

        /// <summary>
        /// Factory delegate passed to the registry in InitSlotCount; it returns a detached instance
        /// with no state manager and flags 0.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Tb_arquivo();
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static int InitSlotCount()
        {
            // Entry order must match the slot numbers used by the accessors and switches: entry 0
            // is _arquivoId, entry 6 is _tamanho. Fields are found by their private names through
            // reflection, so renaming a field without its string makes GetField return null. The
            // first flag is true only for _arquivoId, the key field.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
                {
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_arquivo).GetField("_arquivoId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "Arquivo_id"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_arquivo).GetField("_caminho", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Caminho"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_arquivo).GetField("_capadocumentoId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Capadocumento_id"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_arquivo).GetField("_itemservicoId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Itemservico_id"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_arquivo).GetField("_nome", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Nome"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_arquivo).GetField("_processoId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Processo_id"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Tb_arquivo).GetField("_tamanho", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Tamanho"),
                };
            // A null base type matches OpenAccessEnhancedInheritedFieldCount being 0.
            System.Type baseType = null;
    
            // LongIdentity holds a single long key, which is why the key copy methods below cast
            // to it.
            System.Type idt = typeof(Telerik.OpenAccess.RT.OID.LongIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
                typeof(Tb_arquivo), 
                idt, 
                fields, 
                baseType, 
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Tb_arquivo.OpenAccessEnhancedCreateInstance));
            // Seven registered fields plus offset 0 gives 7; this must equal the length of the
            // fields array and the value of OpenAccessEnhancedGetManagedFieldCount.
            return 7 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Returns the same value as InitSlotCount; both literals must be changed together when a
        /// field is added or removed.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 7 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId oid)
        {
            // Always throws: with a single long key the identity is built by
            // OpenAccessEnhancedNewObjectIdInstance rather than filled from fields.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId oid)
        {
            // An identity that is not a LongIdentity fails with InvalidCastException, and a null
            // one fails at getKey with NullReferenceException; the key is assigned straight to the
            // field, with no manager call.
            Telerik.OpenAccess.RT.OID.LongIdentity singleIdKey = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            this._arquivoId = singleIdKey.getKey();
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Built from the raw _arquivoId, so a new object whose key was never set yields a key
            // of 0.
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Tb_arquivo), _arquivoId);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string key)
        {
            // The key string goes unchanged to the LongIdentity constructor, which decides how it
            // is parsed and what happens on bad text.
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Tb_arquivo), key);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, Telerik.OpenAccess.IObjectId oid)
        {
            // Order matters: the manager must be attached before OpenAccessEnhancedReplaceFlags,
            // which returns early without one, and the key is copied last, straight into the
            // field.
            NORVEVEX.Tb_arquivo result = new NORVEVEX.Tb_arquivo();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // Same as the overload above, but _arquivoId stays 0 because no identity is given.
            NORVEVEX.Tb_arquivo result = new NORVEVEX.Tb_arquivo();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
#endregion
#endregion

    }
}
