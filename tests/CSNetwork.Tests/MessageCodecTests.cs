/*
 * Round-trips every concrete Protocol subclass and IMarshallable type in the Protocol assembly
 * that has a public parameterless constructor. Each instance is filled by reflection with distinct
 * values, marshalled, then unmarshalled into a fresh instance. That instance must consume every
 * byte and marshal back to the same bytes. Protocols must also clone to the same bytes and give
 * non-empty text, and a clone must not share its nested record with the original.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CSNetwork;
using CSNetwork.Protocols;
using Xunit;

namespace CSNetwork.Tests
{
    public class MessageCodecTests
    {
        /// <summary>
        /// Grows with every Value call on this instance, so no two members in one message get the
        /// same number.
        /// </summary>
        private int _seed;

        /// <summary>
        /// Gives every settable member a value of its own, so that two fields read back in each
        /// other's place show up.
        /// </summary>
        private object Fill(object target)
        {
            const BindingFlags Public = BindingFlags.Public | BindingFlags.Instance;
            // Public fields, then public properties with a public setter; nested records are
            // filled through Value.
            foreach (FieldInfo field in target.GetType().GetFields(Public))
                field.SetValue(target, Value(field.FieldType));
            foreach (PropertyInfo property in target.GetType().GetProperties(Public).Where(p => p.CanWrite && p.GetSetMethod() != null))
                property.SetValue(target, Value(property.PropertyType));
            return target;
        }

        /// <summary>
        /// Example: the third value is 3000009 for an int, 303 for a ushort or 3 for a byte. An
        /// Octets gets n % 5 + 1 bytes counting up from n, so n = 3 gives 3, 4, 5, 6. Lists get two
        /// elements, so both count and order are checked. Any other type throws, which fails that
        /// message's case.
        /// </summary>
        private object Value(Type type)
        {
            int n = ++_seed;
            if (type == typeof(int)) return n * 1000003;
            if (type == typeof(uint)) return (uint)n * 2000003u;
            if (type == typeof(short)) return (short)(n * 101);
            if (type == typeof(ushort)) return (ushort)(n * 101);
            if (type == typeof(byte)) return (byte)n;
            if (type == typeof(char)) return (char)(n & 0xFF);
            if (type == typeof(float)) return n + 0.25f;
            if (type == typeof(Octets)) return new Octets(Enumerable.Range(n, n % 5 + 1).Select(i => (byte)i).ToArray());
            // Masking with 0x7F keeps the number in 0..127 before it is turned into the enum.
            if (type.IsEnum) return Enum.ToObject(type, n & 0x7F);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                list.Add(Value(type.GetGenericArguments()[0]));
                list.Add(Value(type.GetGenericArguments()[0]));
                return list;
            }
            if (typeof(IMarshallable).IsAssignableFrom(type)) return Fill(Activator.CreateInstance(type));
            throw new NotSupportedException(type.FullName);
        }

        /// <summary>
        /// Runs one Marshal method on a fresh stream and returns the bytes it wrote.
        /// </summary>
        private static byte[] Bytes(Action<OctetsStream> marshal)
        {
            var os = new OctetsStream();
            marshal(os);
            return os.ToArray();
        }

        public static IEnumerable<object[]> Messages() =>
            typeof(Protocol).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && (t.IsSubclassOf(typeof(Protocol)) || typeof(IMarshallable).IsAssignableFrom(t)) && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.FullName)
                .Select(t => new object[] { t });

        [Theory]
        [MemberData(nameof(Messages))]
        public void EveryMessageReadsBackWhatItWrites(Type type)
        {
            object message = Fill(Activator.CreateInstance(type));
            // Protocol and IMarshallable each have their own Marshal and Unmarshal, so the type is
            // tested for Protocol first.
            byte[] written = message is Protocol p ? Bytes(p.Marshal) : Bytes(((IMarshallable)message).Marshal);

            var os = new OctetsStream(written);
            object decoded = Activator.CreateInstance(type);
            if (decoded is Protocol d) d.Unmarshal(os); else ((IMarshallable)decoded).Unmarshal(os);

            // The message reports how many bytes Unmarshal left unread.
            Assert.True(os.IsEof, $"{type.Name} left {os.Length - os.Position} bytes unread");
            byte[] again = decoded is Protocol q ? Bytes(q.Marshal) : Bytes(((IMarshallable)decoded).Marshal);
            // Comparing the bytes again checks every field, nested records included, without
            // comparing members one by one.
            Assert.Equal(written, again);

            if (message is Protocol protocol)
            {
                // A clone must marshal to the same bytes as the filled original.
                Assert.Equal(written, Bytes(protocol.Clone().Marshal));
                Assert.False(string.IsNullOrEmpty(protocol.ToString));
            }
        }

        [Fact]
        public void CloneKeepsItsOwnNestedRecord()
        {
            var original = new playerbaseinfo_re();
            original.Player.id = 1;
            // Changing the clone's nested Player must leave the original's at 1, so Clone copies
            // Player rather than sharing it.
            var clone = (playerbaseinfo_re)original.Clone();
            clone.Player.id = 2;
            Assert.Equal(1u, original.Player.id);
        }
    }
}
