namespace myresources
{
    // Elements casts the counter index to typeEnum, so the order follows iconTextArray.
    public enum typeEnum { disk, cpu, memory }

    public enum graphTypeEnum { minute, hour, day }

    // FormSumGraph casts the Network menu index 0..3 to this enum.
    public enum networkTypeEnum { none, download, upload, both }
}
