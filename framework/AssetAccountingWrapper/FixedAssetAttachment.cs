using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using PersonalAccWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A file attached to an asset: a picture or a document, with its name and contents.
    /// </summary>
    public class FixedAssetAttachment : BusinessObject
    {
        public string FixedAssetOid { get; set; }
        public AttachmentEnum AttType { get; set; }
        public string AttachmentFilename { get; set; } = "";
        private MemoryStream mAttachment = new MemoryStream();
        /// <summary>The contents as stored.</summary>
        public byte[] Content
        {
        get { return mAttachment.ToArray(); }
        set { mAttachment = new MemoryStream(); if (value != null) mAttachment.Write(value, 0, value.Length); mAttachment.Position = 0; }
        }
        /// <summary>The contents: a stream written into (CopyTo) or read (ToArray).</summary>
        [JsonIgnore] public MemoryStream Attachment
        {
        get { return mAttachment; }
        set { Content = value == null ? null : value.ToArray(); }
        }
        public FixedAssetAttachment() { }
        public FixedAssetAttachment(FixedAssetAttachment other)
        {
        if (other == null) return;
        AttType = other.AttType; AttachmentFilename = other.AttachmentFilename; Content = other.Content;
        }
        /// <summary>The attachments of the kind of an asset, in stored order.</summary>
        public static List<FixedAssetAttachment> GetFixedAssetAttachments(string assetOid, AttachmentEnum type)
        {
        return DataStore.Current.Select<FixedAssetAttachment>(a => a.FixedAssetOid == assetOid && a.AttType == type);
        }
        /// <summary>Replaces the attachments of the kind of an asset by the given ones.</summary>
        public static void SetFixedAssetAttachments(List<FixedAssetAttachment> attachments, string assetOid, AttachmentEnum type)
        {
        if (string.IsNullOrEmpty(assetOid))
        throw new VException("AssetAccounting", "The fixed asset must be stored before files are attached.", 0);
        foreach (FixedAssetAttachment old in GetFixedAssetAttachments(assetOid, type))
        DataStore.Current.Delete(old);
        foreach (FixedAssetAttachment attachment in attachments)
        {
        FixedAssetAttachment copy = new FixedAssetAttachment(attachment);
        copy.FixedAssetOid = assetOid;
        copy.AttType = type;
        DataStore.Current.Commit(copy);
        }
        }
    }
}
