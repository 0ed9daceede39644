/*
 * A protobuf-net contract with three optional string fields numbered 1 to 3. Each field keeps a
 * nullable backing field: the getter reports "" while it is unset, ShouldSerialize tells the
 * serializer whether it was set, and Reset returns it to unset. Fields the type does not declare
 * are kept in the extension data.
 */
namespace proto.com.solrolin.events
{
    /// <summary>
    /// The request side of an event: the page it came from, the interface locale and the user
    /// agent. Every event that carries a requestHeader uses this one type.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class UserRequestHeader : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This holds fields read from a message that this type does not declare, reached through
        /// GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private string __pbn__interfaceLocale;
        [global::ProtoBuf.ProtoMember(1)]
        [global::System.ComponentModel.DefaultValue("")]
        public string interfaceLocale
        {
            // Reading an unset field gives "", but setting "" explicitly makes
            // ShouldSerializeinterfaceLocale true, so an empty string is written while an unset
            // field is not.
            get => __pbn__interfaceLocale ?? "";
            set => __pbn__interfaceLocale = value;
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize and Reset methods by their names, so each must match
        /// its property name exactly.
        /// </summary>
        public bool ShouldSerializeinterfaceLocale() => __pbn__interfaceLocale != null;
        public void ResetinterfaceLocale() => __pbn__interfaceLocale = null;

        private string __pbn__pageKey;
        [global::ProtoBuf.ProtoMember(2)]
        [global::System.ComponentModel.DefaultValue("")]
        public string pageKey
        {
            get => __pbn__pageKey ?? "";
            set => __pbn__pageKey = value;
        }
        public bool ShouldSerializepageKey() => __pbn__pageKey != null;
        public void ResetpageKey() => __pbn__pageKey = null;

        private string __pbn__userAgent;
        [global::ProtoBuf.ProtoMember(3)]
        [global::System.ComponentModel.DefaultValue("")]
        public string userAgent
        {
            get => __pbn__userAgent ?? "";
            set => __pbn__userAgent = value;
        }
        public bool ShouldSerializeuserAgent() => __pbn__userAgent != null;
        public void ResetuserAgent() => __pbn__userAgent = null;
    }
}
