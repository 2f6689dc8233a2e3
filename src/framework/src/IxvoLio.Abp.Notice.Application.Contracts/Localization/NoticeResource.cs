/*
 * Empty type with no members; only its Type identity can be used.
 */
namespace IxvoLio.Abp.Notice.Localization;

public class NoticeResource;
