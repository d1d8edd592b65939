/*
 * Declares the contracts shared by generated protocol buffer messages: entity messages with an
 * identity, a version, creation and update events, aliases, properties and tags, together with an
 * untyped builder for them; a response envelope that holds an error or a message; lists of
 * template containers and vaults; and a byte-sized enum that names serialization formats.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto {
  #region Messages

  public interface IEntity : pb::IMessage, pb::IMessageLite {
    BelnoRen.Proto.Identity Identity { get; }
    int Version { get; }
    global::BelnoRen.Proto.ModificationEvent Created { get; }
    global::BelnoRen.Proto.ModificationEvent LastUpdated { get; }

    scg::IList<BelnoRen.Proto.Identity> AliasesList { get; }
    int AliasesCount { get; }

    scg::IList<BelnoRen.Proto.Property> PropertiesList { get; }
    scg::IList<BelnoRen.Proto.Tag> TagsList { get; }

    void SetExtension(global::BelnoRen.Proto.EntityCarrier.Builder carrier);
    /// <summary>
    /// ToWeakBuilder and BuildWeak let code copy and rebuild an entity through IEntityBuilder
    /// without knowing its concrete message type.
    /// </summary>
    IEntityBuilder ToWeakBuilder();
  }

  public interface IEntityBuilder {
    IEntity BuildWeak();
    IEntityBuilder ClearAliases();
    IEntityBuilder AddAliases(global::BelnoRen.Proto.Identity.Builder alias);
    IEntityBuilder ClearTags();
    IEntityBuilder ClearProperties();
    IEntityBuilder AddTags(global::BelnoRen.Proto.Tag.Builder tag);
    IEntityBuilder AddProperties(global::BelnoRen.Proto.Property.Builder property);
  }

  public interface IResponseEnvelope : global::Google.ProtocolBuffers.IMessage, global::Google.ProtocolBuffers.IMessageLite {
    BelnoRen.Proto.Error Error { get; }
    /// <summary>
    /// The payload is typed only as pb::IMessage, so callers must cast it to read its fields.
    /// </summary>
    pb::IMessage WeakMessage { get; }
    bool HasMessage { get; }
  }

  public interface ITemplateBase {
    scg::IList<global::BelnoRen.Proto.TemplateContainer> ContainersList { get; }
    int ContainersCount { get; }
    scg::IList<global::BelnoRen.Proto.TemplateVault> VaultsList { get; }
    int VaultsCount { get; }
    int FoldersCount { get; }
  }

  public interface IExtensibleType {
    scg::IList<global::BelnoRen.Proto.Property> PropertiesList { get; }
    scg::IList<global::BelnoRen.Proto.Tag> TagsList { get; }
  }

  #endregion

  #region Enums
  [global::System.Flags]
  public enum ProtoFormats : byte {
    NATIVE = 0,
    JSON = 1,
    XML = 2,
    /// <summary>
    /// Pb, Json and Xml have the same underlying values as NATIVE, JSON and XML, so either spelling
    /// compares equal.
    /// </summary>
    Pb = NATIVE,
    Json = JSON,
    Xml = XML,
  }

  #endregion

}
