/*
 * Windows storage API constants and structures, declared with the same names and numbers as the
 * Windows SDK. NativeFileMode and NativeFileShare hold creation-disposition and share-mode values.
 * STORAGE_PROPERTY_QUERY pairs a STORAGE_PROPERTY_ID with a STORAGE_QUERY_TYPE to say what to ask
 * a device. STORAGE_DESCRIPTOR_HEADER is the version and size pair at the start of a reply.
 * STORAGE_BUS_TYPE names a device's bus, and T_VIDPID pairs two 16-bit identifiers.
 */
using System;

namespace POSV.HWiNFO
{
    enum NativeFileMode : uint
    {

        CREATE_NEW = 1,

        /// <summary>
        /// Values after CREATE_NEW are implicit, so CREATE_ALWAYS is 2 and TRUNCATE_EXISTING is 5,
        /// as in the Windows definitions.
        /// </summary>
        CREATE_ALWAYS,
        OPEN_EXISTING,
        OPEN_ALWAYS,
        TRUNCATE_EXISTING,
    }
    /// <summary>
    /// Flags lets share bits be combined: FILE_SHARE_READ | FILE_SHARE_WRITE gives 0x3.
    /// </summary>
    [Flags]
    enum NativeFileShare : uint
    {
        NONE = 0x00000000,
        FILE_SHARE_READ = 0x00000001,
        FILE_SHARE_WRITE = 0x00000002,
        FILE_SHARE_DEELETE = 0x00000004,
    }
    enum STORAGE_BUS_TYPE : uint
    {
        BusTypeUnknown = 0x00,
        BusTypeScsi = 0x01,
        BusTypeAtapi = 0x02,
        BusTypeAta = 0x03,
        BusType1394 = 0x04,
        BusTypeSsa = 0x05,
        BusTypeFibre = 0x06,
        BusTypeUsb = 0x07,
        BusTypeRAID = 0x08,
        BusTypeiScsi = 0x09,
        BusTypeSas = 0x0A,
        BusTypeSata = 0x0B,
        BusTypeSd = 0x0C,
        BusTypeMmc = 0x0D,
        BusTypeVirtual = 0x0E,
        BusTypeFileBackedVirtual = 0x0F,
        BusTypeMax = 0x10,
        BusTypeMaxReserved = 0x7F
    }
    public enum STORAGE_PROPERTY_ID: uint
    {
        StorageDeviceProperty = 0,
        /// <summary>
        /// Members after StorageDeviceProperty count up by one from 0, so their order fixes each
        /// number. Inserting a member would shift every later value.
        /// </summary>
        StorageAdapterProperty,
        StorageDeviceIdProperty,
        StorageDeviceUniqueIdProperty,
        StorageDeviceWriteCacheProperty,
        StorageMiniportProperty,
        StorageAccessAlignmentProperty,
        StorageDeviceSeekPenaltyProperty,
        StorageDeviceTrimProperty,
        StorageDeviceWriteAggregationProperty,
        StorageDeviceDeviceTelemetryProperty,
        StorageDeviceLBProvisioningProperty,
        StorageDevicePowerProperty,
        StorageDeviceCopyOffloadProperty,
        StorageDeviceResiliencyProperty
    }
    /// <summary>
    /// A C# struct defaults to sequential layout, so the fields keep this declaration order if the
    /// struct is marshalled.
    /// </summary>
    struct STORAGE_PROPERTY_QUERY
    {
        public STORAGE_PROPERTY_ID PropertyId;
        public STORAGE_QUERY_TYPE QueryType;
        public Byte AdditionalParameters;
    }
    /// <summary>
    /// Two 32-bit fields: a version number followed by a size.
    /// </summary>
    public struct STORAGE_DESCRIPTOR_HEADER
    {
        public Int32 Version;
        public Int32 Size;
    }
    public enum STORAGE_QUERY_TYPE : uint
    {
        PropertyStandardQuery = 0,
        PropertyExistsQuery,
        PropertyMaskQuery,
        PropertyQueryMaxDefined
    }
    /// <summary>
    /// Two unsigned 16-bit values stored side by side, four bytes in all.
    /// </summary>
    public struct T_VIDPID
    {
        public UInt16 VendorID;
        public UInt16 ProductID;
    }
}
