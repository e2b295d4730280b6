using System.IO;
using Xunit;

public unsafe class JobTests
{
    [Fact]
    public void Smoke()
    {
        Module.cjv();
        Assert.Equal(0, Module.load_model(File.ReadAllLines("../../../../../example_model.txt")));
    }
}
