/*
 * Represents a dynamically typed JSON-style value tree. JsonNode is the base, and its protected
 * nested subclasses each hold one kind of value: a null, a bool, one numeric width, a string, a
 * list of child nodes or a string-keyed table of child nodes. Values enter through the static New*
 * factories or the implicit conversions from C# values, lists and dictionaries. They leave through
 * the explicit conversions, which call the protected As* methods; the base As* methods throw
 * InvalidCastException unless a subclass overrides them. Callers probe a node with GetKind or the
 * Is* queries before converting, and the numeric subclasses answer Is* by testing whether their
 * value fits the target range. Each method, constructor and accessor first checks its own static
 * DelegateBridge field; when one is set, it passes its arguments to that delegate and returns its
 * result instead of running the body.
 */
using System;
using System.Collections.Generic;
using XLua;
using System.Linq;
using UnityEngine;


namespace TinyJSON
{
    /// <summary>
    /// Base node and the default for every kind. GetKind reports NULL, every Is* query reports
    /// false, and each As* conversion throws InvalidCastException except AsString, which falls back
    /// to ToString. Clear, Count, the index setters and Remove throw NotImplementedException, while
    /// the index getters return the shared null node. Subclasses override only the members their
    /// kind supports, so any other call on a concrete node lands on these defaults.
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class JsonNode
    {
        /// <summary>
        /// Static hotfix slot for the constructor. Like every DelegateBridge field here, it
        /// defaults to null, is shared by all instances of this class, and redirects the member it
        /// guards once it is set.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        /// <summary>
        /// Public, so a bare JsonNode can be created; such a node gets exactly the base behaviour
        /// described on the members below.
        /// </summary>
        public JsonNode()
            : base()
        {
            // The static field is copied into a local before the test, so the null check and the
            // call use the same delegate even if the field is reassigned between them.
            DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
            if (__Hotfix0_ctor != null)
            {
                // With a hotfix installed, the delegate runs in place of the body. The body is
                // empty here, so the delegate call is the only effect.
                __Hotfix0_ctor.__Gen_Delegate_Imp4(this);
                return;
            }
            
        }
        
        private static DelegateBridge __Hotfix0_GetKind;
        /// <summary>
        /// Returns the kind tag used to pick a conversion without a chain of Is* calls. The base
        /// and NullNode both report NULL; every other subclass reports its own tag.
        /// </summary>
        public virtual Type GetKind()
        {
            DelegateBridge hotfix = __Hotfix0_GetKind;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp113(this);
            
            return Type.NULL;
        }
        
        private static DelegateBridge __Hotfix0_IsNull;
        /// <summary>
        /// Only NullNode answers true. Operator true and operator false below use this to treat
        /// null as falsy.
        /// </summary>
        public virtual bool IsNull()
        {
            DelegateBridge hotfix = __Hotfix0_IsNull;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsBool;
        /// <summary>
        /// Only BoolNode answers true, and the truth operators check this before reading the stored
        /// flag.
        /// </summary>
        public virtual bool IsBool()
        {
            DelegateBridge hotfix = __Hotfix0_IsBool;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsShort;
        /// <summary>
        /// The numeric Is* queries ask whether the stored value fits the named type, not whether it
        /// is stored as that type. Here ShortNode answers true, and UShortNode answers true for
        /// values up to 32767. Testing the matching Is* first avoids the InvalidCastException that
        /// the range-checked As* methods throw.
        /// </summary>
        public virtual bool IsShort()
        {
            DelegateBridge hotfix = __Hotfix0_IsShort;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsUShort;
        /// <summary>
        /// True for a ShortNode that is not negative and for every UShortNode.
        /// </summary>
        public virtual bool IsUShort()
        {
            DelegateBridge hotfix = __Hotfix0_IsUShort;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsInt;
        /// <summary>
        /// True for ShortNode, UShortNode and IntNode, and for a UIntNode up to 2147483647.
        /// LongNode, FloatNode and DoubleNode keep this false.
        /// </summary>
        public virtual bool IsInt()
        {
            DelegateBridge hotfix = __Hotfix0_IsInt;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsUInt;
        /// <summary>
        /// True for a ShortNode or IntNode that is not negative, and for every UShortNode and
        /// UIntNode.
        /// </summary>
        public virtual bool IsUInt()
        {
            DelegateBridge hotfix = __Hotfix0_IsUInt;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsLong;
        /// <summary>
        /// True for every Short, UShort, Int, UInt and Long node, and for a ULongNode up to
        /// 9223372036854775807.
        /// </summary>
        public virtual bool IsLong()
        {
            DelegateBridge hotfix = __Hotfix0_IsLong;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsULong;
        /// <summary>
        /// True for a ShortNode or IntNode that is not negative, and for every UShortNode, UIntNode
        /// and ULongNode. LongNode does not override it, so it reports false even for a positive
        /// value.
        /// </summary>
        public virtual bool IsULong()
        {
            DelegateBridge hotfix = __Hotfix0_IsULong;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsFloat;
        /// <summary>
        /// Only FloatNode answers true; a DoubleNode reports false here.
        /// </summary>
        public virtual bool IsFloat()
        {
            DelegateBridge hotfix = __Hotfix0_IsFloat;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsDouble;
        /// <summary>
        /// Only DoubleNode answers true.
        /// </summary>
        public virtual bool IsDouble()
        {
            DelegateBridge hotfix = __Hotfix0_IsDouble;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsNumber;
        /// <summary>
        /// Each of the eight numeric subclasses answers true, whatever its width or sign, so this
        /// is the broad test before a numeric cast.
        /// </summary>
        public virtual bool IsNumber()
        {
            DelegateBridge hotfix = __Hotfix0_IsNumber;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsString;
        /// <summary>
        /// Only StringNode answers true, including one whose stored string is null.
        /// </summary>
        public virtual bool IsString()
        {
            DelegateBridge hotfix = __Hotfix0_IsString;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsArray;
        /// <summary>
        /// Only ArrayNode answers true.
        /// </summary>
        public virtual bool IsArray()
        {
            DelegateBridge hotfix = __Hotfix0_IsArray;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_IsTable;
        /// <summary>
        /// Only TableNode answers true.
        /// </summary>
        public virtual bool IsTable()
        {
            DelegateBridge hotfix = __Hotfix0_IsTable;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            return false;
        }
        
        private static DelegateBridge __Hotfix0_AsBool;
        /// <summary>
        /// The As* family is protected; callers reach it through the explicit conversion operators
        /// further down. Here the base throws, so casting an IntNode or NullNode to bool throws
        /// instead of testing for zero. Operator true gives the lenient truth test.
        /// </summary>
        protected virtual bool AsBool()
        {
            DelegateBridge hotfix = __Hotfix0_AsBool;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_AsShort;
        /// <summary>
        /// Overridden by ShortNode, and by UShortNode for values up to 32767; any other node throws
        /// here.
        /// </summary>
        protected virtual short AsShort()
        {
            DelegateBridge hotfix = __Hotfix0_AsShort;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp114(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_AsUShort;
        /// <summary>
        /// Overridden by UShortNode, and by ShortNode when its value is not negative.
        /// </summary>
        protected virtual ushort AsUShort()
        {
            DelegateBridge hotfix = __Hotfix0_AsUShort;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp115(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_AsInt;
        /// <summary>
        /// Overridden by ShortNode, UShortNode and IntNode, by UIntNode up to 2147483647, and by
        /// FloatNode and DoubleNode, which truncate the fraction.
        /// </summary>
        protected virtual int AsInt()
        {
            DelegateBridge hotfix = __Hotfix0_AsInt;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp34(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_AsUInt;
        /// <summary>
        /// Overridden by UShortNode and UIntNode, and by ShortNode and IntNode when the value is
        /// not negative.
        /// </summary>
        protected virtual uint AsUInt()
        {
            DelegateBridge hotfix = __Hotfix0_AsUInt;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp109(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_AsLong;
        /// <summary>
        /// Overridden by every integer subclass (ULongNode only up to 9223372036854775807) and by
        /// FloatNode and DoubleNode, which truncate.
        /// </summary>
        protected virtual long AsLong()
        {
            DelegateBridge hotfix = __Hotfix0_AsLong;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp89(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_AsULong;
        /// <summary>
        /// Overridden by UShortNode, UIntNode and ULongNode, by ShortNode and IntNode when not
        /// negative, and by FloatNode through a plain cast.
        /// </summary>
        protected virtual ulong AsULong()
        {
            DelegateBridge hotfix = __Hotfix0_AsULong;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp108(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_AsFloat;
        /// <summary>
        /// Every numeric subclass overrides this, the integer ones by an implicit widening that can
        /// round large values.
        /// </summary>
        protected virtual float AsFloat()
        {
            DelegateBridge hotfix = __Hotfix0_AsFloat;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp90(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_AsDouble;
        /// <summary>
        /// Overridden by ShortNode, UShortNode, IntNode, FloatNode and DoubleNode.
        /// </summary>
        protected virtual double AsDouble()
        {
            DelegateBridge hotfix = __Hotfix0_AsDouble;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp91(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_AsString;
        /// <summary>
        /// Unlike the other As* methods, the base never throws itself; it returns ToString. So
        /// (string) on an IntNode holding 42 gives "42", on a NullNode gives "null" and on a
        /// BoolNode gives "True". StringNode overrides it to return its stored string.
        /// </summary>
        protected virtual string AsString()
        {
            DelegateBridge hotfix = __Hotfix0_AsString;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp38(this);
            
            return ToString();
        }
        
        private static DelegateBridge __Hotfix0_AsArray;
        /// <summary>
        /// Only ArrayNode overrides this. It returns the node's own list, not a copy, so edits
        /// through the result change the node.
        /// </summary>
        protected virtual List<JsonNode> AsArray()
        {
            DelegateBridge hotfix = __Hotfix0_AsArray;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp110(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_AsTable;
        /// <summary>
        /// Only TableNode overrides this, returning its live dictionary in the same way AsArray
        /// returns its list.
        /// </summary>
        protected virtual Dictionary<string, JsonNode> AsTable()
        {
            DelegateBridge hotfix = __Hotfix0_AsTable;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp111(this);
            
            throw new InvalidCastException();
        }
        
        private static DelegateBridge __Hotfix0_Clear;
        /// <summary>
        /// ArrayNode and TableNode override Clear and Count; any other node throws
        /// NotImplementedException here.
        /// </summary>
        public virtual void Clear()
        {
            DelegateBridge hotfix = __Hotfix0_Clear;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp4(this);
                return;
            }
            
            throw new NotImplementedException();
        }
        
        private static DelegateBridge __Hotfix0_get_Count;
        /// <summary>
        /// Throws on every non-container node, so check IsArray or IsTable before reading it.
        /// </summary>
        public virtual int Count
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Count;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp34(this);
                
                throw new NotImplementedException();
            }
            
        }
        
        /// <summary>
        /// The getter and setter have separate slots, so each accessor can be redirected on its
        /// own.
        /// </summary>
        private static DelegateBridge __Hotfix0_get_Item;
        private static DelegateBridge __Hotfix0_set_Item;
        public virtual JsonNode this[int index]
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Item;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp116(this, index);
                
                // Reading by position on a non-array returns the shared null node instead of
                // throwing. Lookups such as node[0]["id"] on the wrong shape therefore end in a
                // NullNode rather than an exception.
                return JsonNode.null_node;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Item;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp107(this, index, value);
                    return;
                }
                
                // Writing by position works only on ArrayNode. On any other node it throws
                // NotImplementedException, including on the shared null node a failed lookup
                // returns.
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// The string indexer's accessors use the Hotfix1 slots, which keeps them apart from the
        /// int indexer's Hotfix0 slots.
        /// </summary>
        private static DelegateBridge __Hotfix1_get_Item;
        private static DelegateBridge __Hotfix1_set_Item;
        public virtual JsonNode this[string key]
        {
            get
            {
                DelegateBridge hotfix = __Hotfix1_get_Item;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp117(this, key);
                
                // A keyed read on a non-table, an ArrayNode included, yields the shared null node,
                // so chains of keyed reads never throw at this level.
                return JsonNode.null_node;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix1_set_Item;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp42(this, key, value);
                    return;
                }
                
                // Only TableNode accepts keyed writes. node["missing"]["x"] = value throws,
                // because the first lookup returns the null node and its setter lands here.
                throw new NotImplementedException();
            }
        }
        
        private static DelegateBridge __Hotfix0_Remove;
        /// <summary>
        /// Keyed removal is implemented only by TableNode.
        /// </summary>
        public virtual void Remove(string key)
        {
            DelegateBridge hotfix = __Hotfix0_Remove;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp44(this, key);
                return;
            }
            
            throw new NotImplementedException();
        }
        
        private static DelegateBridge __Hotfix1_Remove;
        /// <summary>
        /// Positional removal is implemented only by ArrayNode.
        /// </summary>
        public virtual void Remove(int index)
        {
            DelegateBridge hotfix = __Hotfix1_Remove;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp101(this, index);
                return;
            }
            
            throw new NotImplementedException();
        }
        
        private static DelegateBridge __Hotfix0_op_True;
        /// <summary>
        /// Lets a node stand directly in a condition such as if (node). A NullNode is false and a
        /// BoolNode gives its stored value. Every other node is true, including an IntNode holding
        /// 0, an empty string and an empty array.
        /// </summary>
        public static bool operator true(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix0_op_True;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(node);
            
            if (node.IsNull())
                return false;
            // AsBool is reached only after IsBool has confirmed a bool, so this branch reads the
            // flag without risking the base InvalidCastException.
            if (node.IsBool())
                return node.AsBool();
            return true;
        }
        
        private static DelegateBridge __Hotfix0_op_False;
        /// <summary>
        /// C# requires this to be declared together with operator true, and it mirrors that
        /// operator: without a hotfix, exactly one of the two returns true for any node.
        /// </summary>
        public static bool operator false(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix0_op_False;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(node);
            
            if (node.IsNull())
                return true;
            if (node.IsBool())
                return !node.AsBool();
            return false;
        }
        
        /// <summary>
        /// Each explicit conversion has its own numbered slot, Hotfix0 through Hotfix11, assigned
        /// to the target types in declaration order.
        /// </summary>
        private static DelegateBridge __Hotfix0_op_Explicit;
        /// <summary>
        /// Stricter than operator true: only a BoolNode converts, and a NullNode or number throws
        /// InvalidCastException from the base AsBool.
        /// </summary>
        public static explicit operator bool(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix0_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp47(node);
            
            return node.AsBool();
        }
        
        private static DelegateBridge __Hotfix1_op_Explicit;
        /// <summary>
        /// Each explicit numeric cast just calls the matching As* method, so that method's range
        /// checks and overrides decide whether the cast succeeds. Example: (short) on a UShortNode
        /// holding 40000 throws, because 40000 exceeds 32767.
        /// </summary>
        public static explicit operator short(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix1_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp114(node);
            
            return node.AsShort();
        }
        
        private static DelegateBridge __Hotfix2_op_Explicit;
        /// <summary>
        /// Example: (ushort) on a ShortNode holding -1 throws, while one holding 7 returns 7.
        /// </summary>
        public static explicit operator ushort(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix2_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp115(node);
            
            return node.AsUShort();
        }
        
        private static DelegateBridge __Hotfix3_op_Explicit;
        /// <summary>
        /// Example: on a DoubleNode, 2.9 gives 2 and -2.9 gives -2, since DoubleNode.AsInt
        /// truncates toward zero. A UIntNode above 2147483647 throws.
        /// </summary>
        public static explicit operator int(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix3_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp34(node);
            
            return node.AsInt();
        }
        
        private static DelegateBridge __Hotfix4_op_Explicit;
        /// <summary>
        /// (uint) on an IntNode holding -5 throws InvalidCastException rather than wrapping to
        /// 4294967291.
        /// </summary>
        public static explicit operator uint(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix4_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp109(node);
            
            return node.AsUInt();
        }
        
        private static DelegateBridge __Hotfix5_op_Explicit;
        /// <summary>
        /// (long) on a ULongNode holding 9223372036854775808 throws; at 9223372036854775807 it
        /// succeeds.
        /// </summary>
        public static explicit operator long(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix5_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp89(node);
            
            return node.AsLong();
        }
        
        private static DelegateBridge __Hotfix6_op_Explicit;
        /// <summary>
        /// Signed sources are checked: an IntNode holding -1 throws instead of producing
        /// 18446744073709551615.
        /// </summary>
        public static explicit operator ulong(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix6_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp108(node);
            
            return node.AsULong();
        }
        
        private static DelegateBridge __Hotfix7_op_Explicit;
        /// <summary>
        /// Integer sources may round on the way to float, which keeps 24 significant bits; an
        /// IntNode holding 2147483647 comes back as 2147483648f.
        /// </summary>
        public static explicit operator float(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix7_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp90(node);
            
            return node.AsFloat();
        }
        
        private static DelegateBridge __Hotfix8_op_Explicit;
        /// <summary>
        /// A FloatNode widens its stored float, so 0.1f comes back as about 0.100000001490116, not
        /// 0.1.
        /// </summary>
        public static explicit operator double(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix8_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp91(node);
            
            return node.AsDouble();
        }
        
        private static DelegateBridge __Hotfix9_op_Explicit;
        /// <summary>
        /// Works for every kind: a StringNode returns its stored text, and any other node returns
        /// its ToString text. A StringNode holding null yields null.
        /// </summary>
        public static explicit operator string(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix9_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp38(node);
            
            return node.AsString();
        }
        
        private static DelegateBridge __Hotfix10_op_Explicit;
        /// <summary>
        /// Returns the ArrayNode's own list, so adding to the result grows the node; other kinds
        /// throw InvalidCastException.
        /// </summary>
        public static explicit operator List<JsonNode>(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix10_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp110(node);
            
            return node.AsArray();
        }
        
        private static DelegateBridge __Hotfix11_op_Explicit;
        /// <summary>
        /// Returns the TableNode's own dictionary, so entries added to it appear in the node; other
        /// kinds throw InvalidCastException.
        /// </summary>
        public static explicit operator Dictionary<string, JsonNode>(JsonNode node)
        {
            DelegateBridge hotfix = __Hotfix11_op_Explicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp111(node);
            
            return node.AsTable();
        }
        
        /// <summary>
        /// The implicit conversions use slots Hotfix0 through Hotfix10, assigned to the source
        /// types in declaration order.
        /// </summary>
        private static DelegateBridge __Hotfix0_op_Implicit;
        /// <summary>
        /// Implicit conversions let plain values be assigned straight into containers, as in
        /// table["ok"] = true or array[2] = 5. Each one allocates a fresh node of the matching
        /// subclass.
        /// </summary>
        public static implicit operator JsonNode(bool b)
        {
            DelegateBridge hotfix = __Hotfix0_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp118(b);
            
            return new BoolNode(b);
        }
        
        private static DelegateBridge __Hotfix1_op_Implicit;
        /// <summary>
        /// Needs an expression typed as short. A literal such as 5 is typed int, so it picks the
        /// int conversion and becomes an IntNode.
        /// </summary>
        public static implicit operator JsonNode(short i)
        {
            DelegateBridge hotfix = __Hotfix1_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp119(i);
            
            return new ShortNode(i);
        }
        
        private static DelegateBridge __Hotfix2_op_Implicit;
        public static implicit operator JsonNode(ushort i)
        {
            DelegateBridge hotfix = __Hotfix2_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp120(i);
            
            return new UShortNode(i);
        }
        
        private static DelegateBridge __Hotfix3_op_Implicit;
        /// <summary>
        /// Integer literals without a suffix are typed int and land here, so they become an
        /// IntNode.
        /// </summary>
        public static implicit operator JsonNode(int i)
        {
            DelegateBridge hotfix = __Hotfix3_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp121(i);
            
            return new IntNode(i);
        }
        
        private static DelegateBridge __Hotfix4_op_Implicit;
        /// <summary>
        /// A uint expression such as 5u becomes a UIntNode.
        /// </summary>
        public static implicit operator JsonNode(uint u)
        {
            DelegateBridge hotfix = __Hotfix4_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp122(u);
            
            return new UIntNode(u);
        }
        
        private static DelegateBridge __Hotfix5_op_Implicit;
        /// <summary>
        /// A float expression such as 2.5f becomes a FloatNode.
        /// </summary>
        public static implicit operator JsonNode(float d)
        {
            DelegateBridge hotfix = __Hotfix5_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp123(d);
            
            return new FloatNode(d);
        }
        
        private static DelegateBridge __Hotfix6_op_Implicit;
        /// <summary>
        /// A floating literal without a suffix, such as 2.5, is a double and becomes a DoubleNode.
        /// </summary>
        public static implicit operator JsonNode(double d)
        {
            DelegateBridge hotfix = __Hotfix6_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp124(d);
            
            return new DoubleNode(d);
        }
        
        private static DelegateBridge __Hotfix7_op_Implicit;
        /// <summary>
        /// A long expression such as 5L becomes a LongNode. No implicit conversion from ulong is
        /// declared, so ULongNode values are built with NewULong.
        /// </summary>
        public static implicit operator JsonNode(long l)
        {
            DelegateBridge hotfix = __Hotfix7_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp125(l);
            
            return new LongNode(l);
        }
        
        private static DelegateBridge __Hotfix8_op_Implicit;
        /// <summary>
        /// A null string still produces a StringNode, not a NullNode, so IsString is true and
        /// IsNull is false for it.
        /// </summary>
        public static implicit operator JsonNode(string s)
        {
            DelegateBridge hotfix = __Hotfix8_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp126(s);
            
            return new StringNode(s);
        }
        
        private static DelegateBridge __Hotfix9_op_Implicit;
        /// <summary>
        /// Wraps the caller's list without copying, so later edits to that list show through the
        /// node; a null list is stored as it is.
        /// </summary>
        public static implicit operator JsonNode(List<JsonNode> list)
        {
            DelegateBridge hotfix = __Hotfix9_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp126(list);
            
            return new ArrayNode(list);
        }
        
        private static DelegateBridge __Hotfix10_op_Implicit;
        /// <summary>
        /// Wraps the caller's dictionary without copying it, so the node and the caller share one
        /// set of entries.
        /// </summary>
        public static implicit operator JsonNode(Dictionary<string, JsonNode> table)
        {
            DelegateBridge hotfix = __Hotfix10_op_Implicit;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp126(table);
            
            return new TableNode(table);
        }
        
        private static DelegateBridge __Hotfix0_NewNull;
        /// <summary>
        /// Creates a fresh NullNode on each call, distinct from the shared null_node that lookups
        /// return. ArrayNode's setter uses it to fill gaps.
        /// </summary>
        public static JsonNode NewNull()
        {
            DelegateBridge hotfix = __Hotfix0_NewNull;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp127();
            
            return new NullNode();
        }
        
        private static DelegateBridge __Hotfix0_NewBool;
        /// <summary>
        /// The New* factories build the same nodes as the implicit conversions but fix the width in
        /// the call. NewShort(5) yields a ShortNode, while converting the literal 5 gives an
        /// IntNode.
        /// </summary>
        public static JsonNode NewBool(bool b)
        {
            DelegateBridge hotfix = __Hotfix0_NewBool;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp118(b);
            
            return new BoolNode(b);
        }
        
        private static DelegateBridge __Hotfix0_NewShort;
        public static JsonNode NewShort(short i)
        {
            DelegateBridge hotfix = __Hotfix0_NewShort;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp119(i);
            
            return new ShortNode(i);
        }
        
        private static DelegateBridge __Hotfix0_NewUShort;
        public static JsonNode NewUShort(ushort i)
        {
            DelegateBridge hotfix = __Hotfix0_NewUShort;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp120(i);
            
            return new UShortNode(i);
        }
        
        private static DelegateBridge __Hotfix0_NewInt;
        public static JsonNode NewInt(int i)
        {
            DelegateBridge hotfix = __Hotfix0_NewInt;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp121(i);
            
            return new IntNode(i);
        }
        
        private static DelegateBridge __Hotfix0_NewUInt;
        public static JsonNode NewUInt(uint u)
        {
            DelegateBridge hotfix = __Hotfix0_NewUInt;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp122(u);
            
            return new UIntNode(u);
        }
        
        private static DelegateBridge __Hotfix0_NewLong;
        public static JsonNode NewLong(long i)
        {
            DelegateBridge hotfix = __Hotfix0_NewLong;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp125(i);
            
            return new LongNode(i);
        }
        
        private static DelegateBridge __Hotfix0_NewULong;
        /// <summary>
        /// Within this code, NewULong is the only place a ULongNode is built.
        /// </summary>
        public static JsonNode NewULong(ulong i)
        {
            DelegateBridge hotfix = __Hotfix0_NewULong;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp128(i);
            
            return new ULongNode(i);
        }
        
        private static DelegateBridge __Hotfix0_NewFloat;
        public static JsonNode NewFloat(float d)
        {
            DelegateBridge hotfix = __Hotfix0_NewFloat;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp123(d);
            
            return new FloatNode(d);
        }
        
        private static DelegateBridge __Hotfix0_NewDouble;
        public static JsonNode NewDouble(double d)
        {
            DelegateBridge hotfix = __Hotfix0_NewDouble;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp124(d);
            
            return new DoubleNode(d);
        }
        
        private static DelegateBridge __Hotfix0_NewString;
        public static JsonNode NewString(string s)
        {
            DelegateBridge hotfix = __Hotfix0_NewString;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp126(s);
            
            return new StringNode(s);
        }
        
        private static DelegateBridge __Hotfix0_NewArray;
        /// <summary>
        /// Starts with a new empty list that the node owns, unlike the list conversion, which
        /// adopts the caller's list.
        /// </summary>
        public static JsonNode NewArray()
        {
            DelegateBridge hotfix = __Hotfix0_NewArray;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp127();
            
            return new ArrayNode();
        }
        
        private static DelegateBridge __Hotfix0_NewTable;
        /// <summary>
        /// Starts with a new empty dictionary that the node owns, unlike the dictionary conversion,
        /// which adopts the caller's dictionary.
        /// </summary>
        public static JsonNode NewTable()
        {
            DelegateBridge hotfix = __Hotfix0_NewTable;
            if (hotfix != null)
                return hotfix.__Gen_Delegate_Imp127();
            
            return new TableNode();
        }
        
        /// <summary>
        /// One NullNode returned by every failed lookup in the indexers. It has no fields, so every
        /// reader gets the same answers from it, but its index setters throw
        /// NotImplementedException, so it cannot receive writes.
        /// </summary>
        protected static NullNode null_node = new NullNode();
        /// <summary>
        /// Kind tags returned by GetKind. Members take implicit sequential values, so NULL is 0 and
        /// TABLE is 12, and FLOAT (6) and DOUBLE (7) sit before LONG (8) and ULONG (9). Inserting
        /// or reordering members changes these numbers for any code that stores or compares them as
        /// ints.
        /// </summary>
        [LuaCallCSharp(GenFlag.No)]
        [Hotfix(HotfixFlag.Stateless)]
        public enum Type : int
        {
            
            /// <summary>
            /// Reported by the base JsonNode and by NullNode.
            /// </summary>
            NULL,
            
            BOOL,
            
            SHORT,
            
            USHORT,
            
            INT,
            
            UINT,
            
            FLOAT,
            
            DOUBLE,
            
            LONG,
            
            ULONG,
            
            STRING,
            
            ARRAY,
            
            TABLE,
        }
        
        /// <summary>
        /// The JSON null. IsNull is its only true query, every conversion except string throws, and
        /// indexing it returns the shared null node again.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class NullNode : JsonNode
        {
            /// <summary>
            /// NullNode has its own static slots, separate from the base class slots with the same
            /// names, so redirecting JsonNode.GetKind does not redirect NullNode.GetKind.
            /// </summary>
            private static DelegateBridge _c__Hotfix0_ctor;
            public NullNode()
                : base()
            {
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp4(this);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.NULL;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                // Lowercase, like the JSON literal; this is also what (string) on a null node
                // returns through AsString.
                return "null";
            }
            
            private static DelegateBridge __Hotfix0_IsNull;
            public override bool IsNull()
            {
                DelegateBridge hotfix = __Hotfix0_IsNull;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
        }
        
        /// <summary>
        /// Holds one flag. It is the only kind whose explicit bool cast succeeds, and besides null
        /// the only kind that can test false in a condition.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class BoolNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public BoolNode(bool b)
                : base()
            {
                // The field is assigned before the hotfix check, so the value is stored even when
                // a constructor hotfix takes over the rest of the body; every subclass below
                // follows the same order.
                this.b = b;
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp60(this, b);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.BOOL;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                // bool.ToString gives "True" or "False" with a capital letter, so this text
                // differs from the lowercase JSON literal.
                return b.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsBool;
            public override bool IsBool()
            {
                DelegateBridge hotfix = __Hotfix0_IsBool;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_AsBool;
            protected override bool AsBool()
            {
                DelegateBridge hotfix = __Hotfix0_AsBool;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return b;
            }
            
            /// <summary>
            /// Set once by the constructor; no member shown here changes it.
            /// </summary>
            protected bool b;
        }
        
        /// <summary>
        /// Holds a 16-bit signed value. It converts to every integer width and to float and double,
        /// and to unsigned targets only when the value is not negative.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class ShortNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public ShortNode(short i)
                : base()
            {
                this.i = i;
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp129(this, i);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.SHORT;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                return i.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsNumber;
            public override bool IsNumber()
            {
                DelegateBridge hotfix = __Hotfix0_IsNumber;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsShort;
            public override bool IsShort()
            {
                DelegateBridge hotfix = __Hotfix0_IsShort;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsUShort;
            public override bool IsUShort()
            {
                DelegateBridge hotfix = __Hotfix0_IsUShort;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                // Example: -3 reports false here and AsUShort then throws, while 3 reports true.
                return i >= 0;
            }
            
            private static DelegateBridge __Hotfix0_IsInt;
            public override bool IsInt()
            {
                DelegateBridge hotfix = __Hotfix0_IsInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsUInt;
            public override bool IsUInt()
            {
                DelegateBridge hotfix = __Hotfix0_IsUInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return i >= 0;
            }
            
            private static DelegateBridge __Hotfix0_IsLong;
            public override bool IsLong()
            {
                DelegateBridge hotfix = __Hotfix0_IsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsULong;
            public override bool IsULong()
            {
                DelegateBridge hotfix = __Hotfix0_IsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return i >= 0;
            }
            
            private static DelegateBridge __Hotfix0_AsShort;
            protected override short AsShort()
            {
                DelegateBridge hotfix = __Hotfix0_AsShort;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp114(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsUShort;
            protected override ushort AsUShort()
            {
                DelegateBridge hotfix = __Hotfix0_AsUShort;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp115(this);
                
                // The sign test guards the cast: without it, (ushort)-1 would wrap to 65535.
                if (i >= 0)
                    return (ushort)i;
                throw new InvalidCastException();
            }
            
            private static DelegateBridge __Hotfix0_AsInt;
            protected override int AsInt()
            {
                DelegateBridge hotfix = __Hotfix0_AsInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp34(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsUInt;
            protected override uint AsUInt()
            {
                DelegateBridge hotfix = __Hotfix0_AsUInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp109(this);
                
                // Without this test, (uint)-1 would wrap to 4294967295, so negative values throw
                // instead.
                if (i >= 0)
                    return (uint)i;
                throw new InvalidCastException();
            }
            
            private static DelegateBridge __Hotfix0_AsFloat;
            protected override float AsFloat()
            {
                DelegateBridge hotfix = __Hotfix0_AsFloat;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp90(this);
                
                // Every short value fits exactly in a float, so this widening never rounds.
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsDouble;
            protected override double AsDouble()
            {
                DelegateBridge hotfix = __Hotfix0_AsDouble;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp91(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsLong;
            protected override long AsLong()
            {
                DelegateBridge hotfix = __Hotfix0_AsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp89(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsULong;
            protected override ulong AsULong()
            {
                DelegateBridge hotfix = __Hotfix0_AsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp108(this);
                
                // Same guard as AsUInt: a negative value would otherwise wrap to a huge unsigned
                // number.
                if (i >= 0)
                    return (ulong)i;
                throw new InvalidCastException();
            }
            
            /// <summary>
            /// The stored value; it is read-only in practice, since only the constructor assigns
            /// it.
            /// </summary>
            protected short i;
        }
        
        /// <summary>
        /// Holds a 16-bit unsigned value. Every wider target always fits, so short is the only
        /// target that needs a range test.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class UShortNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public UShortNode(ushort i)
                : base()
            {
                this.i = i;
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp130(this, i);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.USHORT;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                return i.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsNumber;
            public override bool IsNumber()
            {
                DelegateBridge hotfix = __Hotfix0_IsNumber;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsShort;
            public override bool IsShort()
            {
                DelegateBridge hotfix = __Hotfix0_IsShort;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                // 32767 is short.MaxValue: 32767 fits and 32768 does not.
                return i <= 32767;
            }
            
            private static DelegateBridge __Hotfix0_IsUShort;
            public override bool IsUShort()
            {
                DelegateBridge hotfix = __Hotfix0_IsUShort;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsInt;
            public override bool IsInt()
            {
                DelegateBridge hotfix = __Hotfix0_IsInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsUInt;
            public override bool IsUInt()
            {
                DelegateBridge hotfix = __Hotfix0_IsUInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsLong;
            public override bool IsLong()
            {
                DelegateBridge hotfix = __Hotfix0_IsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsULong;
            public override bool IsULong()
            {
                DelegateBridge hotfix = __Hotfix0_IsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_AsShort;
            protected override short AsShort()
            {
                DelegateBridge hotfix = __Hotfix0_AsShort;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp114(this);
                
                // Uses the same bound as IsShort, so the two agree: 40000 reports false there and
                // throws here.
                if (i <= 32767)
                    return (short)i;
                throw new InvalidCastException();
            }
            
            private static DelegateBridge __Hotfix0_AsUShort;
            protected override ushort AsUShort()
            {
                DelegateBridge hotfix = __Hotfix0_AsUShort;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp115(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsInt;
            protected override int AsInt()
            {
                DelegateBridge hotfix = __Hotfix0_AsInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp34(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsUInt;
            protected override uint AsUInt()
            {
                DelegateBridge hotfix = __Hotfix0_AsUInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp109(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsFloat;
            protected override float AsFloat()
            {
                DelegateBridge hotfix = __Hotfix0_AsFloat;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp90(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsDouble;
            protected override double AsDouble()
            {
                DelegateBridge hotfix = __Hotfix0_AsDouble;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp91(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsLong;
            protected override long AsLong()
            {
                DelegateBridge hotfix = __Hotfix0_AsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp89(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsULong;
            protected override ulong AsULong()
            {
                DelegateBridge hotfix = __Hotfix0_AsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp108(this);
                
                return i;
            }
            
            /// <summary>
            /// The stored value, assigned only by the constructor.
            /// </summary>
            protected ushort i;
        }
        
        /// <summary>
        /// Holds a 32-bit signed value. It converts to int, long, float and double, and to uint and
        /// ulong only when the value is not negative.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class IntNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public IntNode(int i)
                : base()
            {
                this.i = i;
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp101(this, i);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.INT;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                return i.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsNumber;
            public override bool IsNumber()
            {
                DelegateBridge hotfix = __Hotfix0_IsNumber;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsInt;
            public override bool IsInt()
            {
                DelegateBridge hotfix = __Hotfix0_IsInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsUInt;
            public override bool IsUInt()
            {
                DelegateBridge hotfix = __Hotfix0_IsUInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                // Negative values are excluded because uint cannot hold them; 0 counts as fitting.
                return i >= 0;
            }
            
            private static DelegateBridge __Hotfix0_IsLong;
            public override bool IsLong()
            {
                DelegateBridge hotfix = __Hotfix0_IsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsULong;
            public override bool IsULong()
            {
                DelegateBridge hotfix = __Hotfix0_IsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return i >= 0;
            }
            
            private static DelegateBridge __Hotfix0_AsInt;
            protected override int AsInt()
            {
                DelegateBridge hotfix = __Hotfix0_AsInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp34(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsUInt;
            protected override uint AsUInt()
            {
                DelegateBridge hotfix = __Hotfix0_AsUInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp109(this);
                
                // The guard stops the wrap that (uint)i would give for a negative value, for
                // example -1 becoming 4294967295.
                if (i >= 0)
                    return (uint)i;
                throw new InvalidCastException();
            }
            
            private static DelegateBridge __Hotfix0_AsFloat;
            protected override float AsFloat()
            {
                DelegateBridge hotfix = __Hotfix0_AsFloat;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp90(this);
                
                // Large magnitudes round: 2147483647 becomes 2147483648f.
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsDouble;
            protected override double AsDouble()
            {
                DelegateBridge hotfix = __Hotfix0_AsDouble;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp91(this);
                
                // Exact for every int, since double carries 53 significant bits.
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsLong;
            protected override long AsLong()
            {
                DelegateBridge hotfix = __Hotfix0_AsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp89(this);
                
                return i;
            }
            
            private static DelegateBridge __Hotfix0_AsULong;
            protected override ulong AsULong()
            {
                DelegateBridge hotfix = __Hotfix0_AsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp108(this);
                
                // Same non-negative rule as AsUInt; -1 throws rather than becoming
                // 18446744073709551615.
                if (i >= 0)
                    return (ulong)i;
                throw new InvalidCastException();
            }
            
            /// <summary>
            /// The stored value, assigned only by the constructor.
            /// </summary>
            protected int i;
        }
        
        /// <summary>
        /// Holds a 32-bit unsigned value. Int is the only target here that needs a range test;
        /// long, ulong and float take it unchecked.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class UIntNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public UIntNode(uint u)
                : base()
            {
                this.u = u;
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp131(this, u);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.UINT;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                return u.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsNumber;
            public override bool IsNumber()
            {
                DelegateBridge hotfix = __Hotfix0_IsNumber;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsInt;
            public override bool IsInt()
            {
                DelegateBridge hotfix = __Hotfix0_IsInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                // 2147483647 is int.MaxValue, so 3000000000 reports false here and AsInt then
                // throws.
                return u <= 2147483647;
            }
            
            private static DelegateBridge __Hotfix0_IsUInt;
            public override bool IsUInt()
            {
                DelegateBridge hotfix = __Hotfix0_IsUInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsLong;
            public override bool IsLong()
            {
                DelegateBridge hotfix = __Hotfix0_IsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsULong;
            public override bool IsULong()
            {
                DelegateBridge hotfix = __Hotfix0_IsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_AsInt;
            protected override int AsInt()
            {
                DelegateBridge hotfix = __Hotfix0_AsInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp34(this);
                
                // The check keeps the cast from wrapping: (int)3000000000u would be -1294967296.
                if (u <= 2147483647)
                    return (int)u;
                throw new InvalidCastException();
            }
            
            private static DelegateBridge __Hotfix0_AsUInt;
            protected override uint AsUInt()
            {
                DelegateBridge hotfix = __Hotfix0_AsUInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp109(this);
                
                return u;
            }
            
            private static DelegateBridge __Hotfix0_AsLong;
            protected override long AsLong()
            {
                DelegateBridge hotfix = __Hotfix0_AsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp89(this);
                
                // Widening to long is exact for every uint, so no check is needed.
                return u;
            }
            
            private static DelegateBridge __Hotfix0_AsULong;
            protected override ulong AsULong()
            {
                DelegateBridge hotfix = __Hotfix0_AsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp108(this);
                
                return u;
            }
            
            private static DelegateBridge __Hotfix0_AsFloat;
            protected override float AsFloat()
            {
                DelegateBridge hotfix = __Hotfix0_AsFloat;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp90(this);
                
                // Large values round to float: 4294967295 becomes 4294967296f.
                return u;
            }
            
            /// <summary>
            /// The stored value, assigned only by the constructor.
            /// </summary>
            protected uint u;
        }
        
        /// <summary>
        /// Holds a single-precision value. Its integer conversions truncate toward zero and run no
        /// range test, unlike the range-checked integer subclasses.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class FloatNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public FloatNode(float f)
                : base()
            {
                this.f = f;
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp100(this, f);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.FLOAT;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                // float.ToString formats with the current culture, so the decimal separator can be
                // a comma on some systems.
                return f.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsNumber;
            public override bool IsNumber()
            {
                DelegateBridge hotfix = __Hotfix0_IsNumber;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsFloat;
            public override bool IsFloat()
            {
                DelegateBridge hotfix = __Hotfix0_IsFloat;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_AsFloat;
            protected override float AsFloat()
            {
                DelegateBridge hotfix = __Hotfix0_AsFloat;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp90(this);
                
                return f;
            }
            
            private static DelegateBridge __Hotfix0_AsULong;
            protected override ulong AsULong()
            {
                DelegateBridge hotfix = __Hotfix0_AsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp108(this);
                
                // The cast drops the fraction, so 7.9f gives 7.
                return (ulong)f;
            }
            
            private static DelegateBridge __Hotfix0_AsLong;
            protected override long AsLong()
            {
                DelegateBridge hotfix = __Hotfix0_AsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp89(this);
                
                // Truncation goes toward zero, not down: -2.5f gives -2.
                return (long)f;
            }
            
            private static DelegateBridge __Hotfix0_AsInt;
            protected override int AsInt()
            {
                DelegateBridge hotfix = __Hotfix0_AsInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp34(this);
                
                // Example: 3.99f returns 3; this method runs no check that the value fits int.
                return (int)f;
            }
            
            private static DelegateBridge __Hotfix0_AsDouble;
            protected override double AsDouble()
            {
                DelegateBridge hotfix = __Hotfix0_AsDouble;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp91(this);
                
                // Widening is exact, but it keeps the float's binary rounding instead of the
                // decimal value that was written.
                return f;
            }
            
            /// <summary>
            /// The stored value, assigned only by the constructor.
            /// </summary>
            protected float f;
        }
        
        /// <summary>
        /// Holds a double-precision value. Like FloatNode it truncates toward zero for long and
        /// int, and it narrows for float.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class DoubleNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public DoubleNode(double d)
                : base()
            {
                this.d = d;
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp99(this, d);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.DOUBLE;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                return d.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsNumber;
            public override bool IsNumber()
            {
                DelegateBridge hotfix = __Hotfix0_IsNumber;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsDouble;
            public override bool IsDouble()
            {
                DelegateBridge hotfix = __Hotfix0_IsDouble;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_AsDouble;
            protected override double AsDouble()
            {
                DelegateBridge hotfix = __Hotfix0_AsDouble;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp91(this);
                
                return d;
            }
            
            private static DelegateBridge __Hotfix0_AsLong;
            protected override long AsLong()
            {
                DelegateBridge hotfix = __Hotfix0_AsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp89(this);
                
                // The fraction is dropped: 1e10 + 0.75 gives 10000000000.
                return (long)d;
            }
            
            private static DelegateBridge __Hotfix0_AsInt;
            protected override int AsInt()
            {
                DelegateBridge hotfix = __Hotfix0_AsInt;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp34(this);
                
                // Example: -0.5 returns 0, since truncation goes toward zero.
                return (int)d;
            }
            
            private static DelegateBridge __Hotfix0_AsFloat;
            protected override float AsFloat()
            {
                DelegateBridge hotfix = __Hotfix0_AsFloat;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp90(this);
                
                // Rounds to the nearest float; magnitudes beyond float's range become infinity, so
                // 1e300 gives positive infinity.
                return (float)d;
            }
            
            /// <summary>
            /// The stored value, assigned only by the constructor.
            /// </summary>
            protected double d;
        }
        
        /// <summary>
        /// Holds a 64-bit signed value. Apart from long and float, every query and conversion falls
        /// back to the base JsonNode members.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class LongNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public LongNode(long l)
                : base()
            {
                this.l = l;
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp98(this, l);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.LONG;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                return l.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsNumber;
            public override bool IsNumber()
            {
                DelegateBridge hotfix = __Hotfix0_IsNumber;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsLong;
            public override bool IsLong()
            {
                DelegateBridge hotfix = __Hotfix0_IsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_AsLong;
            protected override long AsLong()
            {
                DelegateBridge hotfix = __Hotfix0_AsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp89(this);
                
                return l;
            }
            
            private static DelegateBridge __Hotfix0_AsFloat;
            protected override float AsFloat()
            {
                DelegateBridge hotfix = __Hotfix0_AsFloat;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp90(this);
                
                // Large values round: 9007199254740993 becomes 9007199254740992f, because float
                // keeps 24 significant bits.
                return l;
            }
            
            /// <summary>
            /// The stored value, assigned only by the constructor.
            /// </summary>
            protected long l;
        }
        
        /// <summary>
        /// Holds a 64-bit unsigned value. It converts to ulong and float for any value, and to long
        /// only up to 9223372036854775807.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class ULongNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public ULongNode(ulong ul)
                : base()
            {
                this.ul = ul;
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp132(this, ul);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.ULONG;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                return ul.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsNumber;
            public override bool IsNumber()
            {
                DelegateBridge hotfix = __Hotfix0_IsNumber;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_IsLong;
            public override bool IsLong()
            {
                DelegateBridge hotfix = __Hotfix0_IsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                // 9223372036854775807 is long.MaxValue, so 9223372036854775808 and above report
                // false.
                return ul <= 9223372036854775807;
            }
            
            private static DelegateBridge __Hotfix0_IsULong;
            public override bool IsULong()
            {
                DelegateBridge hotfix = __Hotfix0_IsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_AsLong;
            protected override long AsLong()
            {
                DelegateBridge hotfix = __Hotfix0_AsLong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp89(this);
                
                // Without this check the cast would wrap, and 18446744073709551615 would become
                // -1.
                if (ul <= 9223372036854775807)
                    return (long)ul;
                throw new InvalidCastException();
            }
            
            private static DelegateBridge __Hotfix0_AsULong;
            protected override ulong AsULong()
            {
                DelegateBridge hotfix = __Hotfix0_AsULong;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp108(this);
                
                return ul;
            }
            
            private static DelegateBridge __Hotfix0_AsFloat;
            protected override float AsFloat()
            {
                DelegateBridge hotfix = __Hotfix0_AsFloat;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp90(this);
                
                // Large values round: ulong.MaxValue becomes 18446744073709551616f.
                return ul;
            }
            
            /// <summary>
            /// The stored value, assigned only by the constructor.
            /// </summary>
            protected ulong ul;
        }
        
        /// <summary>
        /// Holds a text value, which may be null; it is the only kind whose AsString skips
        /// ToString.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class StringNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public StringNode(string s)
                : base()
            {
                this.s = s;
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp44(this, s);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.STRING;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                // The null test means a null string yields null here; for a non-null string,
                // ToString returns that same string.
                if (s == null)
                    return null;
                return s.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsString;
            public override bool IsString()
            {
                DelegateBridge hotfix = __Hotfix0_IsString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_AsString;
            protected override string AsString()
            {
                DelegateBridge hotfix = __Hotfix0_AsString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                // Returns the stored reference as it is, so (string) and ToString agree for
                // strings.
                return s;
            }
            
            /// <summary>
            /// The stored text, assigned only by the constructor and possibly null.
            /// </summary>
            protected string s;
        }
        
        /// <summary>
        /// An ordered list of child nodes. Reads past either end return the shared null node,
        /// writes past the end grow the list with fresh null nodes, and Remove ignores indices at
        /// or beyond Count.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class ArrayNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public ArrayNode()
                : base()
            {
                // This constructor owns a new list, so Count starts at 0.
                list = new List<JsonNode>();
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp4(this);
                    return;
                }
                
            }
            
            private static DelegateBridge _c__Hotfix1_ctor;
            public ArrayNode(List<JsonNode> list)
                : base()
            {
                // Adopts the caller's list reference, so both the caller and this node see the
                // same additions and removals.
                this.list = list;
                DelegateBridge __Hotfix1_ctor = _c__Hotfix1_ctor;
                if (__Hotfix1_ctor != null)
                {
                    __Hotfix1_ctor.__Gen_Delegate_Imp44(this, list);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.ARRAY;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                // Delegates to the list's own ToString; the child nodes are not visited.
                return list.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsArray;
            public override bool IsArray()
            {
                DelegateBridge hotfix = __Hotfix0_IsArray;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_AsArray;
            protected override List<JsonNode> AsArray()
            {
                DelegateBridge hotfix = __Hotfix0_AsArray;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp110(this);
                
                // Hands out the live list, so AsArray, the List cast and this node all share one
                // list.
                return list;
            }
            
            private static DelegateBridge __Hotfix0_Clear;
            public override void Clear()
            {
                DelegateBridge hotfix = __Hotfix0_Clear;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp4(this);
                    return;
                }
                
                // Empties the list in place, so a list obtained earlier through the List cast is
                // emptied as well.
                list.Clear();
            }
            
            private static DelegateBridge __Hotfix0_get_Count;
            public override int Count
            {
                get
                {
                    DelegateBridge hotfix = __Hotfix0_get_Count;
                    if (hotfix != null)
                        return hotfix.__Gen_Delegate_Imp34(this);
                    
                    // Counts every slot, including any null nodes that the setter added as
                    // padding.
                    return list.Count;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_get_Item;
            private static DelegateBridge __Hotfix0_set_Item;
            public override JsonNode this[int index]
            {
                get
                {
                    DelegateBridge hotfix = __Hotfix0_get_Item;
                    if (hotfix != null)
                        return hotfix.__Gen_Delegate_Imp116(this, index);
                    
                    // Out-of-range reads, negative indices included, return the shared null node
                    // instead of throwing; index 3 on a two-element list is one example.
                    if (index < 0 || index >= list.Count)
                        return JsonNode.null_node;
                    return list[index];
                }
                set
                {
                    DelegateBridge hotfix = __Hotfix0_set_Item;
                    if (hotfix != null)
                    {
                        hotfix.__Gen_Delegate_Imp107(this, index, value);
                        return;
                    }
                    
                // Pads with fresh null nodes up to and including the index, then overwrites that
                // slot. Example: with Count 2 and index 4, NullNodes are added at 2, 3 and 4,
                // Count becomes 5, and slot 4 then holds the value. For an index below Count the
                // loop does not run; a negative index also skips it, and the list indexer then
                // throws ArgumentOutOfRangeException.
                for (int i = list.Count; i <= index; i++)
                {
                    JsonNode node = JsonNode.NewNull();
                    list.Add(node);
                }
                list[index] = value;
                }
            }
            
            private static DelegateBridge __Hotfix0_Remove;
            public override void Remove(int index)
            {
                DelegateBridge hotfix = __Hotfix0_Remove;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp101(this, index);
                    return;
                }
                
                // An index at or beyond Count is ignored. A negative index reaches RemoveAt, which
                // throws ArgumentOutOfRangeException. Later elements shift down by one, so
                // removing inside a forward loop skips the element that follows.
                if (index < list.Count)
                    list.RemoveAt(index);
            }
            
            /// <summary>
            /// Never replaced after construction by the members shown; Clear empties it in place.
            /// </summary>
            protected List<JsonNode> list;
        }
        
        /// <summary>
        /// A string-keyed map of child nodes. Reads of a missing key return the shared null node,
        /// writes add or replace, and Remove on a missing key does nothing.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        protected class TableNode : JsonNode
        {
            private static DelegateBridge _c__Hotfix0_ctor;
            public TableNode()
                : base()
            {
                // Uses the default string comparer, so keys are case-sensitive: "Id" and "id" are
                // separate entries.
                table = new Dictionary<string, JsonNode>();
                DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
                if (__Hotfix0_ctor != null)
                {
                    __Hotfix0_ctor.__Gen_Delegate_Imp4(this);
                    return;
                }
                
            }
            
            private static DelegateBridge _c__Hotfix1_ctor;
            public TableNode(Dictionary<string, JsonNode> tb)
                : base()
            {
                // Adopts the caller's dictionary with its comparer and contents, and edits through
                // either reference are shared.
                table = tb;
                DelegateBridge __Hotfix1_ctor = _c__Hotfix1_ctor;
                if (__Hotfix1_ctor != null)
                {
                    __Hotfix1_ctor.__Gen_Delegate_Imp44(this, tb);
                    return;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_GetKind;
            public override Type GetKind()
            {
                DelegateBridge hotfix = __Hotfix0_GetKind;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp113(this);
                
                return JsonNode.Type.TABLE;
            }
            
            private static DelegateBridge __Hotfix0_ToString;
            public override string ToString()
            {
                DelegateBridge hotfix = __Hotfix0_ToString;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp38(this);
                
                // Delegates to the dictionary's own ToString; the entries are not visited.
                return table.ToString();
            }
            
            private static DelegateBridge __Hotfix0_IsTable;
            public override bool IsTable()
            {
                DelegateBridge hotfix = __Hotfix0_IsTable;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp47(this);
                
                return true;
            }
            
            private static DelegateBridge __Hotfix0_AsTable;
            protected override Dictionary<string, JsonNode> AsTable()
            {
                DelegateBridge hotfix = __Hotfix0_AsTable;
                if (hotfix != null)
                    return hotfix.__Gen_Delegate_Imp111(this);
                
                // Hands out the live dictionary, which this node, AsTable and the Dictionary cast
                // all share.
                return table;
            }
            
            private static DelegateBridge __Hotfix0_Clear;
            public override void Clear()
            {
                DelegateBridge hotfix = __Hotfix0_Clear;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp4(this);
                    return;
                }
                
                // Empties in place, so a dictionary obtained earlier through the cast is emptied
                // as well.
                table.Clear();
            }
            
            private static DelegateBridge __Hotfix0_get_Count;
            public override int Count
            {
                get
                {
                    DelegateBridge hotfix = __Hotfix0_get_Count;
                    if (hotfix != null)
                        return hotfix.__Gen_Delegate_Imp34(this);
                    
                    return table.Count;
                }
                
            }
            
            private static DelegateBridge __Hotfix0_get_Item;
            private static DelegateBridge __Hotfix0_set_Item;
            public override JsonNode this[string key]
            {
                get
                {
                    DelegateBridge hotfix = __Hotfix0_get_Item;
                    if (hotfix != null)
                        return hotfix.__Gen_Delegate_Imp117(this, key);
                    
                    JsonNode node;
                    // TryGetValue does a single lookup. A missing key yields the shared null node,
                    // so node["a"]["b"] on a table without "a" returns a NullNode instead of
                    // throwing. A null key makes TryGetValue throw ArgumentNullException.
                    if (!table.TryGetValue(key, out node))
                        return JsonNode.null_node;
                    return node;
                }
                set
                {
                    DelegateBridge hotfix = __Hotfix0_set_Item;
                    if (hotfix != null)
                    {
                        hotfix.__Gen_Delegate_Imp42(this, key, value);
                        return;
                    }
                    
                // After the write, the key maps to the value whether or not it was present before.
                // A null value keeps the key with a null entry, and later reads then return null
                // rather than the shared null node.
                if (table.ContainsKey(key))
                    table.Remove(key);
                table[key] = value;
                }
            }
            
            private static DelegateBridge __Hotfix0_Remove;
            public override void Remove(string key)
            {
                DelegateBridge hotfix = __Hotfix0_Remove;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp44(this, key);
                    return;
                }
                
                // Missing keys are ignored, so removing the same key twice leaves the table as the
                // first removal did.
                if (table.ContainsKey(key))
                    table.Remove(key);
            }
            
            /// <summary>
            /// Replaced only by construction; Clear and the setter modify it in place.
            /// </summary>
            protected Dictionary<string, JsonNode> table;
        }
    }
}
