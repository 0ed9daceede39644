/*
 * Names, as protobuf-net enums, the categories of data a field can be tagged with for compliance
 * and the format that field's value is written in. The category list runs in alphabetical order
 * from 1 to 51, and the entries from 52 to 56 are appended out of order. A new category should
 * take the next free number, because sorting it into place would renumber every member after it
 * and change how existing data decodes.
 */
namespace proto.com.solrolin.compliance.v0;

[global::ProtoBuf.ProtoContractAttribute()]
public enum ComplianceDataType
{
    /// <summary>
    /// UNKNOWN (0) is what an absent field decodes to, and it differs from NONE (38), which only
    /// appears when that category is written into the message.
    /// </summary>
    ComplianceDataType_UNKNOWN = 0,
    ComplianceDataType_ADDRESS = 1,
    ComplianceDataType_ADVERTISER_ID = 2,
    ComplianceDataType_ARTICLE_ID = 3,
    ComplianceDataType_AUTHENTICATION_TOKEN = 4,
    ComplianceDataType_CITY_STATE_REGION = 5,
    ComplianceDataType_COMPANY_ID = 6,
    ComplianceDataType_CONTENT_TOPIC_ID = 7,
    ComplianceDataType_CONTRACT_ID = 8,
    ComplianceDataType_COOKIE_BEACON_BROWSER_ID = 9,
    ComplianceDataType_CUSTOM_ID = 10,
    ComplianceDataType_DATE_OF_BIRTH = 11,
    ComplianceDataType_DEVICE_ID_ADVERTISING_ID = 12,
    ComplianceDataType_ELEVATE_CONTRACT_ID = 13,
    ComplianceDataType_ELEVATE_SEAT_ID = 14,
    ComplianceDataType_EMAIL = 15,
    ComplianceDataType_ENTERPRISE_ACCOUNT_ID = 16,
    ComplianceDataType_ENTERPRISE_PROFILE_ID = 17,
    ComplianceDataType_EVENT_TIME = 18,
    ComplianceDataType_FINANCIAL_NUMBER = 19,
    ComplianceDataType_FREEFORMED_UGC = 20,
    ComplianceDataType_GROUP_ID = 21,
    ComplianceDataType_HANDLES = 22,
    ComplianceDataType_HIRE_STREAM_ID = 23,
    ComplianceDataType_INGESTED_CONTENT_ID = 24,
    ComplianceDataType_INTEREST_ID = 25,
    ComplianceDataType_IP_ADDRESS = 26,
    ComplianceDataType_JOB_ID = 27,
    ComplianceDataType_LATITUDE_LONGITUDE = 28,
    ComplianceDataType_LOGS_PII = 29,
    ComplianceDataType_LYNDA_MASTER_ADMIN_ID = 30,
    ComplianceDataType_LYNDA_USER_ID = 31,
    ComplianceDataType_MEMBER_ID = 32,
    ComplianceDataType_MEMBER_PHOTO = 33,
    ComplianceDataType_MESSAGE = 34,
    ComplianceDataType_MIXED_ID = 35,
    ComplianceDataType_NAME = 36,
    ComplianceDataType_NATIONAL_ID = 37,
    ComplianceDataType_NONE = 38,
    ComplianceDataType_OTHER_PII = 39,
    ComplianceDataType_PASSWORD_CREDENTIAL = 40,
    ComplianceDataType_PAYMENT_INFO = 41,
    ComplianceDataType_PHONE = 42,
    ComplianceDataType_PROFILE_URL = 43,
    ComplianceDataType_SALARY = 44,
    ComplianceDataType_SEAT_ID = 45,
    ComplianceDataType_SLIDESHARE_USER_ID = 46,
    ComplianceDataType_SOCIAL_NETWORK_ID = 47,
    ComplianceDataType_TRANSACTION_TIME = 48,
    ComplianceDataType_UGC_ID = 49,
    ComplianceDataType_UNSTRUCTURED_PII = 50,
    ComplianceDataType_ZUORA_ACCOUNT_ID = 51,
    /// <summary>
    /// From here the members leave alphabetical order, and each new one takes the next number in
    /// turn.
    /// </summary>
    ComplianceDataType_HIRE_MAILBOX_ID = 52,
    ComplianceDataType_SALES_IDENTITY_ID = 53,
    ComplianceDataType_GENERIC_ENTITY = 54,
    ComplianceDataType_INHERITED = 55,
    ComplianceDataType_SELF_ID_GENDER = 56,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum FieldFormat
{
    /// <summary>
    /// Unlike most enums here, these members have no type-name prefix and zero is a real format, so
    /// a missing field of this type decodes as NUMERIC and cannot be told apart from one set to
    /// NUMERIC.
    /// </summary>
    NUMERIC = 0,
    URN = 1,
    REVERSED_URN = 2,
    COMPOSITE_URN = 3,
    RAW = 4,
    CUSTOM = 5,
    ENCODED = 6,
    HASHED = 7,
}
