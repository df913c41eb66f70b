using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CSNetwork.Logging;
using CSNetwork.Protocols;

namespace CSNetwork
{
	/// <summary>
	/// Base for every message. It keeps a static registry from type id to class and builds the
	/// framing of type, then length, then payload.
	/// </summary>
	public abstract class Protocol
	{
		// ===================================================================================================
		// STATIC MEMBERS
        // ===================================================================================================

        private static readonly IPrefixedLogger _logger = LoggerFactory.GetLogger("Protocol");
		/// <summary>
		/// The registry is static and shared. Registering an id again replaces the earlier class.
		/// </summary>
		private static readonly Dictionary<uint, System.Type> _protocolMap = new Dictionary<uint, System.Type>();
		/// <summary>
		/// Upper bound on a declared payload length, equal to 16 * 1024 * 1024 bytes.
		/// </summary>
		private const int MaxProtocolSize = 16777216; // 16MB Sanity Check for protocol size in bytes
		
		// ===================================================================================================
        // MEMBERS
        // ===================================================================================================

        public uint Type { get; protected set; }
		
		// ===================================================================================================
        // PUBLIC AND PROTECTED METHODS
        // ===================================================================================================

        protected Protocol(ProtocolType type) { Type = (uint)type; }

		public abstract Protocol Clone();

		//! Marshal the contents of this Protocol to an OctetsStream. </summary>
		/// Marshals the contents of this Protocol to
		///            the given stream.
		public abstract void Marshal(OctetsStream os);
		

		//! Unmarshal the contents of this Protocol from an OctetsStream. </summary>
		/// Unmarshals the contents of this Protocol from
		///            the given stream.
		public abstract void Unmarshal(OctetsStream os);

		//! Return CSNetwork.ProtocolType given a uint Protocol::type. </summary>
		public ProtocolType GetPType()
		{
			return (ProtocolType)Type;
		}

		/// <summary>
		/// Last write wins, so registering the same id twice keeps only the later type.
		/// </summary>
		public static void Register<T>(uint type) where T : Protocol, new()
        {
            _protocolMap[type] = typeof(T);
        }
        
        public static void Register(System.Type type, uint typeId) 
        { 
            _protocolMap[typeId] = type; 
        }
		
		/// <summary>
		/// Returns null for an unregistered id. The class needs a parameterless constructor.
		/// </summary>
		public static Protocol Create(uint type)
        {
            return _protocolMap.TryGetValue(type, out var protocolType)
                ? (Protocol)Activator.CreateInstance(protocolType)
                : null;
        }
		
		//! Process a Protocol. </summary>
		/// Processes a Protocol.
		public virtual void Process(Manager mgr, uint sid)
		{
			// Default implementation does nothing in C#
		}

		/// <summary>
		/// Hands the message to the manager. Subclasses may override this.
		/// </summary>
		public virtual void Notify(Manager mgr, uint sid)
		{
			mgr.OnRecvProtocol(sid, this);
		}

		//! Destroy protocol. </summary>
		/// Destroys the protocol.
		public virtual void Destroy()
		{
			// Default implementation does nothing in C#
		}

		//! Priority of this protocol. </summary>
		public virtual int PriorPolicy() { return 0; }

		//! Length policy. </summary>
		/// Length <= policy
		public virtual bool SizePolicy(int size) { return true; }


		/// <summary>
		/// The frame is the compact type, then the compact payload length, then the payload. The
		/// payload is marshalled separately first so that its length is known before it is written.
		/// </summary>
		public byte[] Encode()
		{
			using (var stream = new OctetsStream())
			{
				stream.WriteCompactUInt(Type);
				
				var dataStream = new OctetsStream();
                Marshal(dataStream);
				
				// The length covers the payload only, not the header.
				stream.WriteCompactUInt((uint)dataStream.Length);
				
				// Copy the encoded data into the stream
				stream.WriteBytes(dataStream.ToArray());
				
				// Return the complete encoded bytes
				return stream.ToArray();
			}

		}
		
		/// <summary>
		/// Tries to read one frame. It returns (null, 0) with the position restored when data is
		/// short, so the caller can retry after more bytes arrive. A whole frame that is rejected
		/// or can't be read is skipped: (null, its length).
		/// </summary>
		public static (Protocol protocol, int bytesConsumed) Decode(OctetsStream stream, int ignoreBytes = 0)
        {
            // Return early if stream is already at end.
			if (stream.IsEof) return (null, 0);
            // Saved so that a short frame can rewind to its start.
            int startPosition = stream.Position;
            // Set once the whole frame is here, so that a frame that fails is skipped whole.
            int frameEnd = -1;
            
            try
            {
                uint type = stream.ReadCompactUInt();
                uint protocolSize = stream.ReadCompactUInt();
				
				int afterHeaderPos = stream.Position;
                
                // Log entry
                _logger.Debug($"Try Decode: Protocol({type}) {(ProtocolType)type} - size {protocolSize}. Stream Pos: {startPosition}, After Header: {afterHeaderPos}, Stream Length: {stream.Length}");

                // Insufficient data - Check if we have enough data for the *entire* protocol (header + payload)
                int remainingBytes = stream.Length - afterHeaderPos;
                // A partial frame is not an error. It rewinds and waits for the rest.
                if (remainingBytes < protocolSize)
                {
                    _logger.Debug($"Decode failed: Insufficient data. Need {protocolSize} payload bytes, have {remainingBytes}. Rolling back.");
                    stream.HandleTransaction(OctetsStream.Transaction.Rollback);
                    stream.Position = startPosition;
                    return (null, 0);
                }
				frameEnd = afterHeaderPos + (int)protocolSize;
				
				// Ignore type 0
				if (type == 0)
				{
				    _logger.Info($"Ignoring and consuming type 0 protocol with size {protocolSize}.");
					ignoreBytes = (int)protocolSize;
					stream.Position += ignoreBytes;
					return (null, stream.Position - startPosition);
				}
				
				// Rejects unknown ids and declared sizes over 16 MB before any payload is read, and
				// skips their frame.
				if (!ValidateProtocol(type, protocolSize))
                {
                    _logger.Debug($"Decode failed: ValidateProtocol failed for type {type}, size {protocolSize}. Skipping the frame.");
                    stream.HandleTransaction(OctetsStream.Transaction.Rollback);
                    stream.Position = frameEnd;
                    return (null, frameEnd - startPosition);
                }

                var protocol = Create(type);
                if (protocol != null)
                {
                    int beforeUnmarshalPos = stream.Position;
                    
                    // Unmarshal directly from the provided stream
    	            protocol.Unmarshal(stream);
    	            
    	            // The consumed count is measured against the declared size. A mismatch is only
    	            // logged, the frame is still accepted, and the next one begins at its declared end.
    	            int afterUnmarshalPos = stream.Position;
    	            int consumedBytes = afterUnmarshalPos - beforeUnmarshalPos;
    	            
    	            // Check if unmarshal consumed the expected amount
    	            if (consumedBytes != protocolSize)
    	            {
    	                _logger.Warning($"Decode Warning: Protocol type {type} Unmarshal consumed {consumedBytes} bytes, but header specified size {protocolSize}. Committing anyway, but this might indicate an issue.");
    	            }
    	            stream.Position = frameEnd;

					stream.HandleTransaction(OctetsStream.Transaction.Commit);
                    // The returned count includes both the header and the payload.
                    return (protocol, frameEnd - startPosition);
                }
                else 
                {
                    _logger.Warning($"Decode failed: Could not create protocol instance for type {type}. Rolling back.");
                    stream.HandleTransaction(OctetsStream.Transaction.Rollback);
                    stream.Position = startPosition;
                    return (null, 0);
                }
            }
            catch (Exception ex) // Catch general exceptions during read/create/unmarshal
            {
                 // A failure inside a whole frame skips it. One in the header rewinds the same way as
                 // a short frame, so the caller sees (null, 0).
                 _logger.Error($"Decode exception: {ex.Message} at position {stream.Position}. Rolling back. Stack Trace: {ex.StackTrace}");
                 stream.HandleTransaction(OctetsStream.Transaction.Rollback);
                 stream.Position = frameEnd >= 0 ? frameEnd : startPosition;
                 return (null, stream.Position - startPosition);
            }
        }

		private static bool ValidateProtocol(uint type, uint size)
        {
            // Yields null for an unregistered id, which fails the check.
            var protocolType = _protocolMap.GetValueOrDefault(type);
			
            return protocolType != null && size <= MaxProtocolSize;
        }


		/// <summary>
		/// A property named ToString that hides no member. Callers read it without parentheses.
		/// </summary>
		public virtual string ToString
		{
		    get
		    {
		        return $"Protocol Type: {Type}";
		    }
		}
	};
  
  /// <summary>
  /// Registers every concrete Protocol subclass found in this assembly.
  /// </summary>
  public class ProtocolFactory
    {
        public static void RegisterAllProtocols()
        {
            var protocolTypes = System.Reflection.Assembly.GetExecutingAssembly().GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && t.IsSubclassOf(typeof(Protocol)));
            
            int registered = 0;
            
            foreach (var type in protocolTypes)
            {
                // Try to get the constructor
                ConstructorInfo constructor = type.GetConstructor(System.Type.EmptyTypes);
                // Classes without a parameterless constructor are skipped, because Create could
                // not build them.
                if (constructor != null)
                {
                    // Create an instance to get its protocol type
                    Protocol instance = (Protocol)Activator.CreateInstance(type);
                    // Builds one instance to read its Type. An id shared by two classes ends up
                    // mapped to whichever class is seen last.
                    Protocol.Register(type, instance.Type);
                    registered++;
                }
            }
        }
    }
}
