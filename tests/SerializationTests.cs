/*
 * Round-trips each serializable state and message type through BinaryWriter and BinaryReader and
 * fixes the exact byte length of each form. Write serializes into a fresh memory stream. Read
 * deserializes into a given empty instance, requiring Deserialize to return that same instance and
 * to consume every byte. The theory also checks that Clone and CopyTo give objects that write the
 * same bytes, and that CopyTo rejects a target of another type or null. Further facts cover the
 * state with its nested objects null, deep copying, MotorSpeed's per-side presence bytes and
 * Behavior's character encoding.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Microsoft.Dss.Core;
using Xunit;

namespace Microsoft.Robotics.Services.BasicStamp2.Proxy.Tests
{
    /// <summary>
    /// State and messages carried between nodes.
    /// </summary>
    public class SerializationTests
    {
        /// <summary>
        /// Every field is set, including the nested Config, MotorSpeed and Sensors. Each call
        /// builds new instances, so the sample rows share no objects.
        /// </summary>
        private static BasicStampState FullState()
        {
            BasicStampState state = new BasicStampState();
            state.Configuration = new Config();
            state.Configuration.Delay = 20;
            state.Configuration.SerialPort = 3;
            state.AutonomousMode = true;
            state.Connected = false;
            state.FrameCounter = 7;
            state.ConnectAttempts = 2;
            state.MotorSpeed = new MotorSpeed(0.5, -0.25);
            state.Sensors = new Sensors(true, false, true, false);
            return state;
        }

        private static byte[] Write(IDssSerializable item)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            item.Serialize(writer);
            // Flushing before ToArray moves any bytes still buffered in the writer into the
            // stream.
            writer.Flush();
            return stream.ToArray();
        }

        private static IDssSerializable Read(IDssSerializable empty, byte[] bytes)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
            IDssSerializable read = (IDssSerializable)empty.Deserialize(reader);
            Assert.Same(empty, read);
            // The stream position must equal the length, so Deserialize must read exactly what
            // Serialize wrote.
            Assert.Equal(bytes.Length, reader.BaseStream.Position);
            return read;
        }

        public static IEnumerable<object[]> Samples()
        {
            // The full state is 43 bytes and 13 with its nested objects null (tested below), so
            // the three nested parts add 30 = 8 + 4 + 18, matching their own rows.
            yield return new object[] { FullState(), 43 };
            yield return new object[] { FullState().Configuration, 8 };
            yield return new object[] { FullState().Sensors, 4 };
            // The 18 bytes are 1 + 8 + 1 + 8: a presence byte and a double for each side, as the
            // 10-byte one-sided case below bears out.
            yield return new object[] { FullState().MotorSpeed, 18 };
            yield return new object[] { new AutonomousMode { Mode = true }, 1 };
            yield return new object[] { new Pins(4, 1, 9, 0), 4 };
            yield return new object[] { new Tone(2000, 150), 8 };
            yield return new object[] { new Behavior('F', 40), 5 };
        }

        [Theory]
        [MemberData(nameof(Samples))]
        public void EachTypeReadsBackCopiesAndClonesEqual(IDssSerializable sample, int length)
        {
            byte[] bytes = Write(sample);
            Assert.Equal(length, bytes.Length);
            // A fresh instance from the parameterless constructor receives the bytes, and writing
            // it again must reproduce them exactly.
            IDssSerializable fresh = (IDssSerializable)Activator.CreateInstance(sample.GetType());
            Assert.Equal(bytes, Write(Read(fresh, bytes)));

            IDssSerializable clone = (IDssSerializable)sample.Clone();
            Assert.NotSame(sample, clone);
            Assert.IsType(sample.GetType(), clone);
            Assert.Equal(bytes, Write(clone));

            IDssSerializable target = (IDssSerializable)Activator.CreateInstance(sample.GetType());
            sample.CopyTo(target);
            Assert.Equal(bytes, Write(target));

            // The target is a Behavior when the sample is a Tone and a Tone otherwise, so CopyTo
            // always meets a type that differs from the sample's.
            IDssSerializable other = sample is Tone ? (IDssSerializable)new Behavior() : new Tone();
            Assert.Throws<ArgumentException>(() => sample.CopyTo(other));
            Assert.Throws<ArgumentException>(() => sample.CopyTo(null));
        }

        [Fact]
        public void StateWithoutNestedObjectsIs13BytesAndReadsBackWithThemNull()
        {
            BasicStampState state = FullState();
            state.Configuration = null;
            state.MotorSpeed = null;
            state.Sensors = null;
            byte[] bytes = Write(state);
            Assert.Equal(13, bytes.Length);

            BasicStampState read = (BasicStampState)Read(new BasicStampState(), bytes);
            Assert.Null(read.Configuration);
            Assert.Null(read.MotorSpeed);
            Assert.Null(read.Sensors);
            Assert.True(read.AutonomousMode);
            Assert.Equal(7, read.FrameCounter);
            Assert.Equal(2, read.ConnectAttempts);
        }

        [Fact]
        public void StateCloneAndCopyShareNoNestedObject()
        {
            BasicStampState state = FullState();
            BasicStampState clone = (BasicStampState)state.Clone();
            BasicStampState copy = new BasicStampState();
            state.CopyTo(copy);
            foreach (BasicStampState other in new[] { clone, copy })
            {
                // Clone and CopyTo must each create new nested objects. Changing the source
                // afterwards leaves the clone at 3, 0.5 and false.
                Assert.NotSame(state.Configuration, other.Configuration);
                Assert.NotSame(state.MotorSpeed, other.MotorSpeed);
                Assert.NotSame(state.Sensors, other.Sensors);
            }

            state.Configuration.SerialPort = 9;
            state.MotorSpeed.LeftSpeed = 1.0;
            state.Sensors.IRRight = true;
            Assert.Equal(3, clone.Configuration.SerialPort);
            Assert.Equal(0.5, clone.MotorSpeed.LeftSpeed);
            Assert.False(clone.Sensors.IRRight);
        }

        [Fact]
        public void MotorSpeedWritesAPresenceByteForEachSide()
        {
            byte[] bytes = Write(new MotorSpeed(null, 0.75));
            Assert.Equal(10, bytes.Length);
            // The left side is null, so its presence byte is 0 and no double follows it. The right
            // side gives presence 1 plus an 8-byte double: 1 + 1 + 8 = 10.
            Assert.Equal(0, bytes[0]);
            Assert.Equal(1, bytes[1]);

            MotorSpeed read = (MotorSpeed)Read(new MotorSpeed(), bytes);
            Assert.Null(read.LeftSpeed);
            Assert.Equal(0.75, read.RightSpeed);
        }

        [Fact]
        public void BehaviorCarriesItsCodeInTheWritersEncodingBeforeTheDuration()
        {
            byte[] bytes = Write(new Behavior('\u00e9', 300));
            // BinaryWriter encodes characters as UTF-8 by default, so 'é' takes 2 bytes, plus 4
            // for the duration, giving 6. The 'F' sample above takes 1 + 4 = 5.
            Assert.Equal(6, bytes.Length);

            Behavior read = (Behavior)Read(new Behavior(), bytes);
            Assert.Equal('\u00e9', read.Code);
            Assert.Equal(300, read.Duration);
        }
    }
}
