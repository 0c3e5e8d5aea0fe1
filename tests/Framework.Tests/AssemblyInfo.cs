using Xunit;

// Device.Instance and Xamarin.Forms' platform are static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
