/*
 * Builds the web host and prepares it, then runs it. Preparation ensures the database exists and
 * loads the site settings from Input.xml. Both steps happen once, before any request is served.
 */
using Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Process;

namespace ObveNia
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Init(CreateHostBuilder(args).Build()).Run();
        }

        /// <summary>
        /// A scope is needed because ApplicationDbContext is registered as scoped. The scope, and
        /// the context with it, are disposed before the host starts running.
        /// </summary>
        public static IHost Init(IHost host)
        {
            using (var scope = host.Services.CreateScope())
            {
                // If the database is absent, this creates the schema with the seed data from
                // OnModelCreating. It does not apply migrations and does not change an existing
                // database.
                scope.ServiceProvider.GetRequiredService<ApplicationDbContext>().Database.EnsureCreated();
                // This fills the static Info classes, which must be set before any page reads
                // them.
                new initData().init(scope.ServiceProvider.GetRequiredService<IWebHostEnvironment>().WebRootPath);
            }
            return host;
        }

        public static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(webBuilder =>
                {
                    webBuilder.UseStartup<Startup>();
                });
    }
}
