/*
 * Defines two protobuf-net enums in the si namespace: the product area an entity annotation
 * belongs to, and the kind of resource method an operation is, from a single get to a batch
 * delete.
 */
using global::ProtoBuf;

namespace si
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public enum EntityAnnotationDataType
    {
        EntityAnnotationDataType_UNKNOWN = 0,
        EntityAnnotationDataType_ADS = 1,
        EntityAnnotationDataType_FLAGSHIP = 2,
        EntityAnnotationDataType_JOBS = 3,
        EntityAnnotationDataType_LEARNING = 4,
        EntityAnnotationDataType_SOLROLIN_SALES_INSIGHTS = 5,
        EntityAnnotationDataType_SOLROLIN_SALES_NAVIGATOR = 6,
        EntityAnnotationDataType_SOLROLIN_TALENT_INSIGHTS = 7,
        EntityAnnotationDataType_RECRUITER_DEFAULT = 8,
        EntityAnnotationDataType_SALES_SOLUTIONS_DEFAULT = 9,
        /// <summary>
        /// The DEFAULT_ entries from 10 onward are separate values from the plain area names
        /// numbered 1 to 4, so ADS (1) and DEFAULT_ADS (10) never compare equal.
        /// </summary>
        EntityAnnotationDataType_DEFAULT_ADS = 10,
        EntityAnnotationDataType_DEFAULT_FLAGSHIP = 11,
        EntityAnnotationDataType_DEFAULT_JOBS = 12,
        EntityAnnotationDataType_DEFAULT_LEARNING = 13,
        EntityAnnotationDataType_DEFAULT_SALES_SOLUTIONS = 14,
        EntityAnnotationDataType_DEFAULT_KNOWLEDGE_MARKETPLACE = 15,
        EntityAnnotationDataType_PEOPLE_SEARCH = 16,
        EntityAnnotationDataType_RECRUITER_SEARCH = 17,
        EntityAnnotationDataType_JOBS_SEARCH = 18,
        EntityAnnotationDataType_LEARNING_SEARCH = 19,
        EntityAnnotationDataType_NONE = 20,
    }

    [global::ProtoBuf.ProtoContractAttribute()]
    public enum MethodType
    {
        /// <summary>
        /// Zero is ACTION, a real method type, so a missing method field decodes as ACTION. From
        /// FINDER onward each BATCH_ form is its single form plus one (CREATE 6, BATCH_CREATE 7),
        /// but GET 1 and BATCH_GET 3 are split by GET_ALL, so batch values cannot be derived by
        /// adding one.
        /// </summary>
        ACTION = 0,
        GET = 1,
        GET_ALL = 2,
        BATCH_GET = 3,
        FINDER = 4,
        BATCH_FINDER = 5,
        CREATE = 6,
        BATCH_CREATE = 7,
        UPDATE = 8,
        BATCH_UPDATE = 9,
        PARTIAL_UPDATE = 10,
        BATCH_PARTIAL_UPDATE = 11,
        DELETE = 12,
        BATCH_DELETE = 13,
    }
}
