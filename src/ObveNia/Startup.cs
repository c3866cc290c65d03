/*
 * Configures the services and the request pipeline. The EF provider, SQLite or SQL Server, is
 * chosen from configuration. Identity with confirmed-account sign-in is added, and the business
 * classes are registered under their interfaces. The controller routes are then mapped, with the
 * Admin area matched before the default route.
 */
using Data;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Models;
using Newtonsoft.Json;
using Process;
using static System.Net.WebRequestMethods;

namespace ObveNia
{
    public class Startup
    {
        public Startup(IConfiguration configuration) { Configuration = configuration; }

        public IConfiguration Configuration { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            // Only the exact value "Sqlite" selects SQLite; a missing or other value falls to SQL
            // Server.
            if (Configuration["DatabaseProvider"] == "Sqlite")
            {
                services.AddDbContext<ApplicationDbContext>(
                   options => options.UseSqlite(Configuration.GetConnectionString("DefaultConnection")), ServiceLifetime.Scoped, ServiceLifetime.Scoped);
            }
            else
            {
                services.AddDbContext<ApplicationDbContext>(
                   options => options.UseSqlServer(Configuration.GetConnectionString("DefaultConnection")), ServiceLifetime.Scoped, ServiceLifetime.Scoped);
            }

            // Users cannot sign in until their account is confirmed.
            services.AddDefaultIdentity<IdentityUser>(options => options.SignIn.RequireConfirmedAccount = true).AddEntityFrameworkStores<ApplicationDbContext>();

            services.AddControllersWithViews();
            services.AddRazorPages();

            // Each of these is created once per request. View components cast these interfaces
            // back to the concrete classes, so the registered types must stay as they are.
            services.AddScoped<ICustomer, clsCustomer>();
            services.AddScoped<IMenu, clsMenu>();
            services.AddScoped<IProduct, clsProduct>();
            services.AddScoped<IWarehouse, clsWarehouse>();
            services.AddScoped<IPrice, clsPrice>();
            services.AddScoped<IOrder, clsOrder>();
            services.AddScoped<IOrderProduct, clsOrderProduct>();
            services.AddScoped<IManagerImage, ManagerImage>();
        }
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            // Development shows detailed exception and database error pages. Other environments
            // redirect errors to /Home/Error and send HSTS headers.
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
                app.UseDatabaseErrorPage();
            }
            else
            {
                app.UseExceptionHandler("/Home/Error");
                app.UseHsts();
            }
            app.UseHttpsRedirection();
            // Static files are served before routing, so requests for files never reach
            // controllers. Authentication must precede authorization, and both must sit between
            // routing and endpoints.
            app.UseStaticFiles();
            app.UseRouting();
            app.UseAuthentication();
            app.UseAuthorization();
            app.UseEndpoints(endpoints =>
            {
                // The Admin area route is registered first, so URLs starting with Admin/ resolve
                // to the area and not to a controller named Admin.
                endpoints.MapAreaControllerRoute(
                    name: "Admin",
                    areaName: "Admin",
                    pattern: "Admin/{controller=Home}/{action=Index}/{id?}");
                endpoints.MapControllerRoute(
                    name: "default",
                    pattern: "{controller=Home}/{action=Index}/{id?}");
                endpoints.MapRazorPages();
            });
        }
    }
}
