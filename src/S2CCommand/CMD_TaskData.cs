/*
 * Holds five byte arrays, each declared directly after a uint size field, so every list is sent
 * together with its size.
 */
namespace CSNetwork.S2CCommand
{
    public struct CMD_TaskData
    {
        public uint active_list_size;
        public byte[] active_list;
        public uint finished_list_size;
        public byte[] finished_list;
        public uint finished_time_list_size;
        public byte[] finished_time_list;
        public uint finished_count_size;
        public byte[] finished_count;
        public uint storage_task_size;
        public byte[] storage_task;
    };
}
