/*
 * Declares data contract types: a four-value state enum, an empty class serialized with object
 * references kept, and dictionaries and a list whose XML element names are fixed by
 * CollectionDataContract, so both sides of the contract must agree on them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IssueVision.EntityModel
{
    /// <summary>
    /// The change state of a self-tracking entity.
    /// </summary>
    [DataContract]
    public enum ObjectState
    {
        [EnumMember]
        Unchanged = 0x1,
        [EnumMember]
        Added = 0x2,
        [EnumMember]
        Modified = 0x4,
        [EnumMember]
        Deleted = 0x8
    }

    /// <summary>
    /// The change tracker that a self-tracking entity carries.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
    }

    /// <summary>
    /// Each entry serializes as an element named by ItemName, holding a key element and a value
    /// element; renaming any of these changes the wire format.
    /// </summary>
    [CollectionDataContract(Name = "ExtendedPropertiesDictionary", ItemName = "ExtendedProperties", KeyName = "Name", ValueName = "ExtendedProperty")]
    public class ExtendedPropertiesDictionary : Dictionary<string, object>
    {
    }

    [CollectionDataContract(Name = "ObjectsAddedToCollectionProperties", ItemName = "AddedObjectsForProperty", KeyName = "CollectionPropertyName", ValueName = "AddedObjects")]
    public class ObjectsAddedToCollectionProperties : Dictionary<string, ObjectList>
    {
    }

    [CollectionDataContract(Name = "ObjectsRemovedFromCollectionProperties", ItemName = "DeletedObjectsForProperty", KeyName = "CollectionPropertyName", ValueName = "DeletedObjects")]
    public class ObjectsRemovedFromCollectionProperties : Dictionary<string, ObjectList>
    {
    }

    [CollectionDataContract(Name = "OriginalValuesDictionary", ItemName = "OriginalValues", KeyName = "Name", ValueName = "OriginalValue")]
    public class OriginalValuesDictionary : Dictionary<string, object>
    {
    }

    /// <summary>
    /// Items are typed object, so each serialized value carries its type, and a type the serializer
    /// does not know fails.
    /// </summary>
    [CollectionDataContract(ItemName = "ObjectValue")]
    public class ObjectList : List<object>
    {
    }
}
