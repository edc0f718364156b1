/*
 * Defines a persistent record with seven values: a long key, three strings and three nullable
 * longs. Each value sits in a private field and is reached through a public property that calls a
 * static get or set accessor. Once a Telerik OpenAccess StateManager is attached and the flags are
 * nonzero, those accessors send reads of unloaded fields and all writes through the manager.
 * Without a manager they use the fields directly. The static constructor registers the fields with
 * PersistentClassesRegistry under a LongIdentity key. The manager then moves values in and out by
 * slot number through the replace and provide methods.
 */
namespace NORVEVEX {
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using Telerik.OpenAccess;
    using StateManager = Telerik.OpenAccess.SPI.dataobjects.StateManager;
    using RegistryFieldInfo = Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo;
    using LongIdentity = Telerik.OpenAccess.RT.OID.LongIdentity;

    /// <summary>
    /// Implements PersistenceCapable. Every slot number used below is a position from 0 to 6 in the
    /// alphabetical field order set up in the static constructor, plus the inherited field count.
    /// </summary>
    public class Tb_itempdf : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        /// <summary>
        /// The key field. Its getter always reads it directly, and CopyKeyFieldsFromObjectId and
        /// NewObjectIdInstance move it to and from a LongIdentity.
        /// </summary>
        private long _itempdfId;
        /// <summary>
        /// Backing fields hold the values this object has. When a manager reports a field as not
        /// loaded, the getter returns the manager's value instead of this one.
        /// </summary>
        private string _caminho;
        private System.Nullable<long> _processoId;
        private string _nome;
        private string _tamanho;
        private System.Nullable<long> _capadocumentoId;
        private System.Nullable<long> _itemservicoId;
        /// <summary>
        /// Never assigned in the shown code, so it keeps the default 0. Every absolute slot number
        /// is the local index plus this value, so Tamanho is slot 6 + 0 = 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 7 in the static constructor, the same count as the registered fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// The getter always returns the raw field. The setter goes through the manager whenever
        /// one is attached, whatever the flags.
        /// </summary>
        public virtual long Itempdf_id {
            get {
                return OpenAccessEnhancedGet_itempdfId(this);
            }
            set {
                OpenAccessEnhancedSet_itempdfId(this, value);
            }
        }
        
        /// <summary>
        /// Like the other non-key properties, both directions pass through the static accessor, so
        /// manager tracking applies even to code that uses only the property.
        /// </summary>
        public virtual string Caminho {
            get {
                return OpenAccessEnhancedGet_caminho(this);
            }
            set {
                OpenAccessEnhancedSet_caminho(this, value);
            }
        }
        
        public virtual System.Nullable<long> Processo_id {
            get {
                return OpenAccessEnhancedGet_processoId(this);
            }
            set {
                OpenAccessEnhancedSet_processoId(this, value);
            }
        }
        
        public virtual string Nome {
            get {
                return OpenAccessEnhancedGet_nome(this);
            }
            set {
                OpenAccessEnhancedSet_nome(this, value);
            }
        }
        
        public virtual string Tamanho {
            get {
                return OpenAccessEnhancedGet_tamanho(this);
            }
            set {
                OpenAccessEnhancedSet_tamanho(this, value);
            }
        }
        
        public virtual System.Nullable<long> Capadocumento_id {
            get {
                return OpenAccessEnhancedGet_capadocumentoId(this);
            }
            set {
                OpenAccessEnhancedSet_capadocumentoId(this, value);
            }
        }
        
        public virtual System.Nullable<long> Itemservico_id {
            get {
                return OpenAccessEnhancedGet_itemservicoId(this);
            }
            set {
                OpenAccessEnhancedSet_itemservicoId(this, value);
            }
        }
        
        /// <summary>
        /// Leaves the manager null and the flags 0, so a fresh object reads and writes its fields
        /// directly until a manager is attached.
        /// </summary>
        public Tb_itempdf() {
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // A detached object reports itself as not persistent. The other state queries likewise
            // answer false, null, or do nothing when no manager is present.
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isNew(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId() {
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_caminho(Tb_itempdf item) {
            // A negative or zero flag value skips the manager and returns the field as stored.
            if (item.OpenAccessEnhancedFlags > 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    // The local index 0 for Caminho plus the inherited count. With that count at 0
                    // the slot is 0.
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(item, fieldNumber)) {
                        // Only when the manager says the slot is not loaded does its answer
                        // replace the field. The current field value is passed along with the
                        // request.
                        return manager.getStringField(item, fieldNumber, item._caminho);
                    }
                }
            }
            return item._caminho;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_caminho(Tb_itempdf item, string value) {
            // Any nonzero flag routes the write to the manager. In that case the backing field is
            // not assigned here.
            if (item.OpenAccessEnhancedFlags != 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    // The manager receives both the old value and the new one, so it can compare
                    // them or record the change.
                    manager.setStringField(item, 0 + OpenAccessEnhancedInheritedFieldCount, item._caminho, value);
                    return;
                }
            }
            item._caminho = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_capadocumentoId(Tb_itempdf item) {
            if (item.OpenAccessEnhancedFlags > 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(item, fieldNumber)) {
                        // The manager returns an object. Casting a null reference to long? gives
                        // null, and a boxed long gives that value.
                        return (System.Nullable<long>)manager.getObjectField(item, fieldNumber, item._capadocumentoId);
                    }
                }
            }
            return item._capadocumentoId;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_capadocumentoId(Tb_itempdf item, System.Nullable<long> value) {
            if (item.OpenAccessEnhancedFlags != 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    manager.setObjectField(item, 1 + OpenAccessEnhancedInheritedFieldCount, item._capadocumentoId, value);
                    return;
                }
            }
            item._capadocumentoId = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGet_itempdfId(Tb_itempdf item) {
            return item._itempdfId;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itempdfId(Tb_itempdf item, long value) {
            // No flag check here: any attached manager gets the key write through setLongField at
            // slot 2.
            StateManager manager = item.OpenAccessEnhancedStateManager;
            if (manager != null) {
                manager.setLongField(item, 2 + OpenAccessEnhancedInheritedFieldCount, item._itempdfId, value);
                return;
            }
            item._itempdfId = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_itemservicoId(Tb_itempdf item) {
            if (item.OpenAccessEnhancedFlags > 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    // Itemservico_id is slot 3.
                    int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(item, fieldNumber)) {
                        return (System.Nullable<long>)manager.getObjectField(item, fieldNumber, item._itemservicoId);
                    }
                }
            }
            return item._itemservicoId;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemservicoId(Tb_itempdf item, System.Nullable<long> value) {
            if (item.OpenAccessEnhancedFlags != 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    manager.setObjectField(item, 3 + OpenAccessEnhancedInheritedFieldCount, item._itemservicoId, value);
                    return;
                }
            }
            item._itemservicoId = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nome(Tb_itempdf item) {
            if (item.OpenAccessEnhancedFlags > 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    // Nome is slot 4.
                    int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(item, fieldNumber)) {
                        return manager.getStringField(item, fieldNumber, item._nome);
                    }
                }
            }
            return item._nome;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nome(Tb_itempdf item, string value) {
            if (item.OpenAccessEnhancedFlags != 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    manager.setStringField(item, 4 + OpenAccessEnhancedInheritedFieldCount, item._nome, value);
                    return;
                }
            }
            item._nome = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_processoId(Tb_itempdf item) {
            if (item.OpenAccessEnhancedFlags > 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    // Processo_id is slot 5.
                    int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(item, fieldNumber)) {
                        return (System.Nullable<long>)manager.getObjectField(item, fieldNumber, item._processoId);
                    }
                }
            }
            return item._processoId;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_processoId(Tb_itempdf item, System.Nullable<long> value) {
            if (item.OpenAccessEnhancedFlags != 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    manager.setObjectField(item, 5 + OpenAccessEnhancedInheritedFieldCount, item._processoId, value);
                    return;
                }
            }
            item._processoId = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tamanho(Tb_itempdf item) {
            if (item.OpenAccessEnhancedFlags > 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    // Tamanho is slot 6, the last local index.
                    int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(item, fieldNumber)) {
                        return manager.getStringField(item, fieldNumber, item._tamanho);
                    }
                }
            }
            return item._tamanho;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tamanho(Tb_itempdf item, string value) {
            if (item.OpenAccessEnhancedFlags != 0) {
                StateManager manager = item.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    manager.setStringField(item, 6 + OpenAccessEnhancedInheritedFieldCount, item._tamanho, value);
                    return;
                }
            }
            item._tamanho = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager newManager) {
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, newManager);
            } else {
                OpenAccessEnhancedStateManager = newManager;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Converts the absolute slot to the local index. With an inherited count of 0, slot 4
            // selects case 4 and assigns _nome from replacingStringField.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
            case 0:
                // Requires an attached manager, which is dereferenced without a null check. Each
                // case writes the field directly, so no setter path or change tracking runs.
                _caminho = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
                return;
            case 1:
                _capadocumentoId = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
                return;
            case 2:
                _itempdfId = OpenAccessEnhancedStateManager.replacingLongField(this, fieldNumber);
                return;
            case 3:
                _itemservicoId = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
                return;
            case 4:
                _nome = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
                return;
            case 5:
                _processoId = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
                return;
            case 6:
                _tamanho = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
                return;
            default:
                // Any slot outside 0–6 after subtracting the inherited count ends here with a
                // MemberAccessException.
                throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // The reverse of ReplaceField: it hands the raw field value for the slot to the
            // manager. The same slot mapping and the same attached-manager requirement apply.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
            case 0:
                OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, _caminho);
                return;
            case 1:
                OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, _capadocumentoId);
                return;
            case 2:
                OpenAccessEnhancedStateManager.providedLongField(this, fieldNumber, _itempdfId);
                return;
            case 3:
                OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, _itemservicoId);
                return;
            case 4:
                OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, _nome);
                return;
            case 5:
                OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, _processoId);
                return;
            case 6:
                OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, _tamanho);
                return;
            default:
                // An out-of-range slot throws rather than providing nothing.
                throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedStateManager.preSerialize(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            foreach (int fieldNumber in fieldNumbers) {
                OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            foreach (int fieldNumber in fieldNumbers) {
                OpenAccessEnhancedProvideField(fieldNumber);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new Tb_itempdf();
        }
        
        /// <summary>
        /// Runs once per type. It fixes the slot order used by every accessor and switch above.
        /// </summary>
        static Tb_itempdf() {
            OpenAccessEnhancedSlotCount = 7;
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // The index of each entry must match the local slot number used in the accessors,
            // ReplaceField and ProvideField. Reordering these lines without changing those numbers
            // would send values to the wrong fields.
            RegistryFieldInfo[] fields = new RegistryFieldInfo[7];
            fields[0] = new RegistryFieldInfo(typeof(Tb_itempdf).GetField("_caminho", flags), false, true, false, "Caminho");
            fields[1] = new RegistryFieldInfo(typeof(Tb_itempdf).GetField("_capadocumentoId", flags), false, true, false, "Capadocumento_id");
            // The key field is registered with a flag pattern different from the other six fields.
            // This matches its use as the LongIdentity key.
            fields[2] = new RegistryFieldInfo(typeof(Tb_itempdf).GetField("_itempdfId", flags), true, false, false, "Itempdf_id");
            fields[3] = new RegistryFieldInfo(typeof(Tb_itempdf).GetField("_itemservicoId", flags), false, true, false, "Itemservico_id");
            fields[4] = new RegistryFieldInfo(typeof(Tb_itempdf).GetField("_nome", flags), false, true, false, "Nome");
            fields[5] = new RegistryFieldInfo(typeof(Tb_itempdf).GetField("_processoId", flags), false, true, false, "Processo_id");
            fields[6] = new RegistryFieldInfo(typeof(Tb_itempdf).GetField("_tamanho", flags), false, true, false, "Tamanho");
            // No persistent base type is registered, which agrees with an inherited field count of
            // 0.
            Type baseType = null;
            Type identityType = typeof(LongIdentity);
            // Registers the type, its LongIdentity key type, the field table, the null base and
            // the factory together.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Tb_itempdf), identityType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 7 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId objectId) {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId objectId) {
            LongIdentity identity = (LongIdentity)objectId;
            _itempdfId = identity.getKey();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new LongIdentity(typeof(Tb_itempdf), _itempdfId);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string key) {
            return new LongIdentity(typeof(Tb_itempdf), key);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager manager, IObjectId objectId) {
            Tb_itempdf created = new Tb_itempdf();
            created.OpenAccessEnhancedReplaceStateManager(manager);
            created.OpenAccessEnhancedReplaceFlags();
            created.OpenAccessEnhancedCopyKeyFieldsFromObjectId(objectId);
            return created;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager manager) {
            Tb_itempdf created = new Tb_itempdf();
            created.OpenAccessEnhancedReplaceStateManager(manager);
            created.OpenAccessEnhancedReplaceFlags();
            return created;
        }
    }
}
