/*
 * Declares attribute classes that tag entity classes and their properties with database metadata.
 * That metadata covers schema name, object name and alias, object kind, a property role such as
 * key or display, a foreign-key target, and a column name paired with a framework-side name. Each
 * attribute only stores its constructor arguments in read/write properties, and nothing here reads
 * them back. Inherited is true on all of them, and all but the field-name attribute allow several
 * instances on one target.
 */
using System;
using System.Linq;

/// <summary>
/// Because AllowMultiple is true, one class may carry several schema-name attributes.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
public class DataItemAttributeSchemaName : Attribute
{
    private string m_SchemaName;
    public string schemaName
    {
        get { return m_SchemaName; }
        set { m_SchemaName = value; }
    }    
    public DataItemAttributeSchemaName(string schemaName)
    {
        this.schemaName = schemaName;
    }
}
/// <summary>
/// Pairs a database object name with an alias; both come from the constructor and can be changed
/// later through the setters.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
public class DataItemAttributeObjectName : Attribute
{
    private string m_ObjectName;
    private string m_objectAlias;
    public string ObjectName
    {
        get { return m_ObjectName; }
        set { m_ObjectName = value; }
    }
    public string ObjectAlias
    {
        get { return m_objectAlias; }
        set { m_objectAlias = value; }
    }
    public DataItemAttributeObjectName(string objectName, string objectAlias)
    {
        this.ObjectName = objectName;
        this.ObjectAlias = objectAlias;
    }
}
/// <summary>
/// Marks which kind of database object an entity class stands for, chosen from the nested enum.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
public class DataItemAttributeObjectType : Attribute
{
    private ObjectTypeEnum m_objecttype;
    public ObjectTypeEnum objectType
    {
        set { m_objecttype = value; }
        get { return m_objecttype; }
    }
    /// <summary>
    /// Lists the four kinds of database object that a class can be tagged as.
    /// </summary>
    public enum ObjectTypeEnum { Table, View, Procedure, Function }
    public DataItemAttributeObjectType(ObjectTypeEnum objectType)
    {
        this.objectType = objectType;
    }
}
/// <summary>
/// Gives a property a role; several roles can be stacked on one property, since AllowMultiple is
/// true.
/// </summary>
[AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
public class PropertyAttribute : Attribute
{
    /// <summary>
    /// These are plain values here; any meaning of Exclude or None comes from whatever code reads
    /// the attribute.
    /// </summary>
    public enum PropertyAttributeEnum { Pk, Fk, Key, Display, Exclude, None }

    private PropertyAttributeEnum m_propertyAttribute;
    public PropertyAttributeEnum _propertyAttribute
    {        
        get { return m_propertyAttribute; }
        set { m_propertyAttribute = value; }
    }
    public PropertyAttribute(PropertyAttributeEnum propertyAttribute)
    {
        this._propertyAttribute = propertyAttribute;
    }
}
/// <summary>
/// Unlike the other attributes here, this one may target any element, not only classes or
/// properties.
/// </summary>
[AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = true)]
public class PropertyAttributeForeignKeyObjectName : Attribute
{
    private string m_foreignKeyObjectName;
    public string ForeignKeyObjectName
    {
        get { return m_foreignKeyObjectName; }
        set { m_foreignKeyObjectName = value; }
    }
    public PropertyAttributeForeignKeyObjectName(string foreignKeyObjectName)
    {
        this.ForeignKeyObjectName = foreignKeyObjectName;
    }
}
/// <summary>
/// AllowMultiple is false, so the compiler rejects a second field-name attribute on the same
/// property; it pairs the column name with a framework-side name.
/// </summary>
[AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
public class DataItemAttributeFieldName : Attribute
{
    private string m_pFieldName;
    private string m_pFieldFrameworkName;
    public string FieldName
    {
        get { return m_pFieldName; }
        set { m_pFieldName = value; }
    }
    public string FieldFrameworkName
    {
        get { return m_pFieldFrameworkName; }
        set { m_pFieldFrameworkName = value; }
    }
    public DataItemAttributeFieldName(string fieldName, string fieldFrameworkName)
    {
        this.FieldName = fieldName;
        this.FieldFrameworkName = fieldFrameworkName;
    }
}
